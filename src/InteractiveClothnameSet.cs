using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Implementation of InteractiveClothnameSet visual logic block
	/// </summary>
[VisualLogicBlockDescriptionAttribute("Sets name (String) property of InteractiveCloth")]
[VisualLogicBlockAttribute("name",
                          "UnityEngine/InteractiveCloth",
                          ParentName="[Inherited] InteractiveCloth Set")]
[Obsolete()]
public class InteractiveClothnameSet: LogicBlock
{
	/// Input variable of InteractiveCloth type
	public Variable InteractiveClothIn;
	
	/// Input variable of String type
	[ParameterAttribute(VariableType.Input, typeof(String), Name = "name")]
	public Variable nameIn;
	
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
		// Error is fired only when the input is not an InteractiveCloth.
		RegisterOutputTrigger("Error");
	}
	
	/// <summary>
	/// Entry point of visual logic block
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// A missing input and an input of the wrong type both give null here and take the Error
		// path.
		UnityEngine.InteractiveCloth _InteractiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
		if (_InteractiveCloth == null)
		{
			errorMessage.Value = "InteractiveCloth is NULL";
			ActivateTrigger("Error");
			// Returning early means the name is never set and InteractiveClothOut keeps its
			// previous value.
			return;
		}
		UnityEngine.InteractiveCloth InteractiveClothObj = (UnityEngine.InteractiveCloth)_InteractiveCloth;
		// This is a hard cast, so a value that is not a String throws instead of reaching the
		// Error trigger; a null value passes through.
		InteractiveClothObj.name = (String)nameIn.Value;
		// The same instance is passed on so later blocks can be chained on the changed cloth.
		InteractiveClothOut.Value = InteractiveClothObj;
		ActivateTrigger();
	}
}
}
