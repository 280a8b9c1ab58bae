using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Implementation of InteractiveClothhideFlagsSet visual logic block
	/// </summary>
[Obsolete()]
[VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of InteractiveCloth")]
[VisualLogicBlockAttribute("hideFlags",
                          "UnityEngine/InteractiveCloth",
                          ParentName="[Inherited] InteractiveCloth Set")]
public class InteractiveClothhideFlagsSet: LogicBlock
{
	/// Input variable of InteractiveCloth type
	public Variable InteractiveClothIn;
	
	/// Input variable of HideFlags type
	[ParameterAttribute(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
	public Variable hideFlagsIn;
	
	/// Output variable of InteractiveCloth type
	public Variable InteractiveClothOut;
	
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
		// Error is fired only when the instance check fails.
		RegisterOutputTrigger("Error");
	}
	
	/// <summary>
	/// Entry point of visual logic block
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// A missing input or an input of the wrong type both yield null here.
		UnityEngine.InteractiveCloth _InteractiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
		if (_InteractiveCloth == null)
		{
			errorMessage.Value = "InteractiveCloth is NULL";
			ActivateTrigger("Error");
			return;
		}
		UnityEngine.InteractiveCloth InteractiveClothObj = (UnityEngine.InteractiveCloth)_InteractiveCloth;
		// Unboxing needs the stored value to be HideFlags itself; a boxed int or a null throws
		// here and does not reach Error.
		InteractiveClothObj.hideFlags = (HideFlags)hideFlagsIn.Value;
		// The instance is forwarded after the change so blocks can be chained.
		InteractiveClothOut.Value = InteractiveClothObj;
		ActivateTrigger();
	}
}
}
