using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Implementation of InteractiveClothAttachToColliderDo2 visual logic block
	/// </summary>
	/// <summary>
	/// InteractiveCloth.AttachToCollider()
	/// 
	/// Input parameters:
	///  - InteractiveCloth Instance (InteractiveCloth)
	///  - collider (Collider)
	/// 
	/// Output parameters:
	///  - collider (Collider)
	/// </summary>
[VisualLogicBlockDescriptionAttribute("InteractiveCloth.AttachToCollider()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - collider (Collider)\r\n\r\nOutput parameters:\r\n - collider (Collider)\r\n")]
[VisualLogicBlockAttribute("AttachToCollider",
                          "UnityEngine/InteractiveCloth",
                          ParentName="InteractiveCloth Do")]
public class InteractiveClothAttachToColliderDo2: LogicBlock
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
	/// This output is unannotated and receives the cloth instance.
	/// </summary>
	public Variable result;
	
	/// <summary>
	/// Init data function of visual logic block
	/// </summary>
	public override void OnInitializeDefaultData()
	{
		// Register triggers
		RegisterOutputTrigger("Exit");
		// Error is used only for the null-instance check.
		RegisterOutputTrigger("Error");
	}
	
	/// <summary>
	/// Entry point of visual logic block
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// The as-cast turns a missing or mistyped input into null.
		UnityEngine.InteractiveCloth InteractiveClothObj = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
		if (InteractiveClothObj == null)
		{
			errorMessage.Value = "InteractiveCloth Instance is NULL";
			ActivateTrigger("Error");
			// On this path colliderOut and result are not written.
			return;
		}
		// This is the single-argument overload, so the API's defaults apply for the omitted
		// options. A null collider is passed through unchecked.
		InteractiveClothObj.AttachToCollider((Collider)colliderIn.Value);
		// The collider is echoed after the call so it can feed a following block.
		colliderOut.Value = colliderIn.Value;
		// The cloth is forwarded for chaining.
		result.Value = InteractiveClothObj;
		ActivateTrigger();
	}
}
}
