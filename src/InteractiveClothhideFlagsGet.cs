using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Implementation of InteractiveClothhideFlagsGet visual logic block
	/// </summary>
[VisualLogicBlockAttribute("hideFlags",
                          "UnityEngine/InteractiveCloth", 
                          ParentName="[Inherited] InteractiveCloth Get")]
[VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of InteractiveCloth")]
[Obsolete()]
public class InteractiveClothhideFlagsGet: LogicBlock
{
	/// Input variable of InteractiveCloth type
	public Variable InteractiveClothIn;
	
	/// Output variable of HideFlags type
	[ParameterAttribute(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
	public Variable hideflagsOut;
	
	/// Output variable of String type
	[ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
	public Variable errorMessage;
	
	/// <summary>
	/// Init data function of visual logic block
	/// </summary>
	public override void OnInitializeDefaultData()
	{
		// Register triggers
		RegisterOutputTrigger("Exit");
		// Error is fired for the null or wrong-type instance case only.
		RegisterOutputTrigger("Error");
	}
	
	/// <summary>
	/// Entry point of visual logic block
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// The as-cast gives null for a missing value or a value of another type.
		UnityEngine.InteractiveCloth _InteractiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
		if (_InteractiveCloth == null)
		{
			errorMessage.Value = "InteractiveCloth is NULL";
			ActivateTrigger("Error");
			// hideflagsOut is not written on the error path.
			return;
		}
		UnityEngine.InteractiveCloth InteractiveClothObj = (UnityEngine.InteractiveCloth)_InteractiveCloth;
		// HideFlags is an enum, so it is boxed when stored in the Variable.
		hideflagsOut.Value = InteractiveClothObj.hideFlags;
		ActivateTrigger();
	}
}
}
