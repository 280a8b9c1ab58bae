using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Implementation of InteractiveClothDetachFromColliderDo visual logic block
	/// </summary>
	/// <summary>
	/// InteractiveCloth.DetachFromCollider()
	/// 
	/// Input parameters:
	///  - InteractiveCloth Instance (InteractiveCloth)
	///  - collider (Collider)
	/// 
	/// Output parameters:
	///  - collider (Collider)
	/// </summary>
[VisualLogicBlockDescriptionAttribute("InteractiveCloth.DetachFromCollider()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - collider (Collider)\r\n\r\nOutput parameters:\r\n - collider (Collider)\r\n")]
[VisualLogicBlockAttribute("DetachFromCollider",
                          "UnityEngine/InteractiveCloth",
                          ParentName="InteractiveCloth Do")]
public class InteractiveClothDetachFromColliderDo: LogicBlock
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
	
	/// <summary>
	/// This output has no ParameterAttribute and holds the cloth instance.
	/// </summary>
	public Variable result;
	
	/// <summary>
	/// Init data function of visual logic block
	/// </summary>
	public override void OnInitializeDefaultData()
	{
		// Register triggers
		RegisterOutputTrigger("Exit");
		// Error covers only a missing or wrong-type cloth.
		RegisterOutputTrigger("Error");
	}
	
	/// <summary>
	/// Entry point of visual logic block
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// A null or non-cloth input both produce null here.
		UnityEngine.InteractiveCloth InteractiveClothObj = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
		if (InteractiveClothObj == null)
		{
			errorMessage.Value = "InteractiveCloth Instance is NULL";
			ActivateTrigger("Error");
			// Nothing is detached and the outputs are not touched on this path.
			return;
		}
		// The collider is cast without a check, so a non-Collider value throws and null passes
		// through to the API.
		InteractiveClothObj.DetachFromCollider((Collider)colliderIn.Value);
		// The collider is echoed only after the detach call returns.
		colliderOut.Value = colliderIn.Value;
		// The instance is forwarded so detach can be chained with other cloth blocks.
		result.Value = InteractiveClothObj;
		ActivateTrigger();
	}
}
}
