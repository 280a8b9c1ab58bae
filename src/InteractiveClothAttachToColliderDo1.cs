using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Implementation of InteractiveClothAttachToColliderDo1 visual logic block
	/// </summary>
	/// <summary>
	/// InteractiveCloth.AttachToCollider()
	/// 
	/// Input parameters:
	///  - InteractiveCloth Instance (InteractiveCloth)
	///  - collider (Collider)
	///  - tearable (Boolean)
	/// 
	/// Output parameters:
	///  - collider (Collider)
	///  - tearable (Boolean)
	/// </summary>
[VisualLogicBlockDescriptionAttribute("InteractiveCloth.AttachToCollider()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - collider (Collider)\r\n - tearable (Boolean)\r\n\r\nOutput parameters:\r\n - collider (Collider)\r\n - tearable (Boolean)\r\n")]
[VisualLogicBlockAttribute("AttachToCollider",
                          "UnityEngine/InteractiveCloth",
                          ParentName="InteractiveCloth Do")]
public class InteractiveClothAttachToColliderDo1: LogicBlock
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
	
	/// <summary>
	/// This output is unannotated and holds the cloth instance.
	/// </summary>
	public Variable result;
	
	/// <summary>
	/// Init data function of visual logic block
	/// </summary>
	public override void OnInitializeDefaultData()
	{
		// Register triggers
		RegisterOutputTrigger("Exit");
		// Error is fired only when no cloth instance is given.
		RegisterOutputTrigger("Error");
	}
	
	/// <summary>
	/// Entry point of visual logic block
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// A missing input and a non-cloth input both map to null.
		UnityEngine.InteractiveCloth InteractiveClothObj = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
		if (InteractiveClothObj == null)
		{
			errorMessage.Value = "InteractiveCloth Instance is NULL";
			ActivateTrigger("Error");
			// The early return leaves the collider and tearable outputs unchanged.
			return;
		}
		// This overload omits twoWayInteraction, which is left to the API's default. Unboxing a
		// null tearable throws.
		InteractiveClothObj.AttachToCollider((Collider)colliderIn.Value, (Boolean)tearableIn.Value);
		// The outputs are copied only after a successful attach.
		colliderOut.Value = colliderIn.Value;
		tearableOut.Value = tearableIn.Value;
		result.Value = InteractiveClothObj;
		ActivateTrigger();
	}
}
}
