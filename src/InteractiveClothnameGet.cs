using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Implementation of InteractiveClothnameGet visual logic block
	/// </summary>
[VisualLogicBlockAttribute("name",
                          "UnityEngine/InteractiveCloth", 
                          ParentName="[Inherited] InteractiveCloth Get")]
[VisualLogicBlockDescriptionAttribute("Return name (String) property of InteractiveCloth")]
[Obsolete()]
public class InteractiveClothnameGet: LogicBlock
{
	/// Input variable of InteractiveCloth type
	public Variable InteractiveClothIn;
	
	/// Output variable of String type
	[ParameterAttribute(VariableType.Output, typeof(String), Name = "name")]
	public Variable nameOut;
	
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
		// Error carries the null-instance case; Exit is the normal path, fired by the argumentless
		// ActivateTrigger call.
		RegisterOutputTrigger("Error");
	}
	
	/// <summary>
	/// Entry point of visual logic block
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// The as-cast yields null both when nothing is wired in and when the value is some other
		// type, so both end on the Error trigger.
		UnityEngine.InteractiveCloth _InteractiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
		if (_InteractiveCloth == null)
		{
			errorMessage.Value = "InteractiveCloth is NULL";
			// On this path nameOut is left untouched and keeps whatever it held before.
			ActivateTrigger("Error");
			return;
		}
		// The cast is redundant after the as-cast and null check; it cannot throw here.
		UnityEngine.InteractiveCloth InteractiveClothObj = (UnityEngine.InteractiveCloth)_InteractiveCloth;
		nameOut.Value = InteractiveClothObj.name;
		ActivateTrigger();
	}
}
}
