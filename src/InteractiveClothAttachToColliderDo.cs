using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Implementation of InteractiveClothAttachToColliderDo visual logic block
	/// </summary>
	/// <summary>
	/// InteractiveCloth.AttachToCollider()
	/// 
	/// Input parameters:
	///  - InteractiveCloth Instance (InteractiveCloth)
	///  - collider (Collider)
	///  - tearable (Boolean)
	///  - twoWayInteraction (Boolean)
	/// 
	/// Output parameters:
	///  - collider (Collider)
	///  - tearable (Boolean)
	///  - twoWayInteraction (Boolean)
	/// </summary>
[VisualLogicBlockDescriptionAttribute("InteractiveCloth.AttachToCollider()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - collider (Collider)\r\n - tearable (Boolean)\r\n - twoWayInteraction (Boolean)\r\n\r\nOutput parameters:\r\n - collider (Collider)\r\n - tearable (Boolean)\r\n - twoWayInteraction (Boolean)\r\n")]
[VisualLogicBlockAttribute("AttachToCollider",
                          "UnityEngine/InteractiveCloth",
                          ParentName="InteractiveCloth Do")]
public class InteractiveClothAttachToColliderDo: LogicBlock
{
	/// Input variable of InteractiveCloth type
	public Variable InteractiveClothIn;
	
	/// Output variable of String type
	[ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
	public Variable errorMessage;
	
	/// Input variable of Collider type
	public Variable colliderIn;
	
	/// Output variable of Collider type
	[ParameterAttribute(VariableType.Output, typeof(Collider), Name = "collider")]
	public Variable colliderOut;
	
	/// Input variable of Boolean type
	public Variable tearableIn;
	
	/// Output variable of Boolean type
	public Variable tearableOut;
	
	/// Input variable of Boolean type
	public Variable twoWayInteractionIn;
	
	/// Output variable of Boolean type
	public Variable twoWayInteractionOut;
	
	/// <summary>
	/// This output has no ParameterAttribute and holds the cloth instance, not a result of the
	/// call.
	/// </summary>
	public Variable result;
	
	/// <summary>
	/// Init data function of visual logic block
	/// </summary>
	public override void OnInitializeDefaultData()
	{
		// Register triggers
		RegisterOutputTrigger("Exit");
		// Error covers only the missing-instance case; a bad collider or flag does not reach it.
		RegisterOutputTrigger("Error");
	}
	
	/// <summary>
	/// Entry point of visual logic block
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// The as-cast gives null both for a missing value and for a value that is not a cloth.
		UnityEngine.InteractiveCloth InteractiveClothObj = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
		if (InteractiveClothObj == null)
		{
			errorMessage.Value = "InteractiveCloth Instance is NULL";
			ActivateTrigger("Error");
			// Nothing is attached and no output is changed on this path.
			return;
		}
		// The Boolean unboxing throws on a null input; the collider cast lets null through to the
		// API.
		InteractiveClothObj.AttachToCollider((Collider)colliderIn.Value, (Boolean)tearableIn.Value, (Boolean)twoWayInteractionIn.Value);
		// The inputs are echoed only after the attach call returns normally.
		colliderOut.Value = colliderIn.Value;
		tearableOut.Value = tearableIn.Value;
		twoWayInteractionOut.Value = twoWayInteractionIn.Value;
		// The cloth is forwarded so a chain can continue on the same instance.
		result.Value = InteractiveClothObj;
		ActivateTrigger();
	}
}
}
