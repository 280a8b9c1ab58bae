using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Implementation of InteractiveClothGetComponentInChildrenDo visual logic block
	/// </summary>
	/// <summary>
	/// InteractiveCloth.GetComponentInChildren()
	/// 
	/// Input parameters:
	///  - InteractiveCloth Instance (InteractiveCloth)
	///  - t (Type)
	/// 
	/// Output parameters:
	///  - t (Type)
	///  - result (Component)
	/// </summary>
[VisualLogicBlockDescriptionAttribute("InteractiveCloth.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
[VisualLogicBlockAttribute("GetComponentInChildren",
                          "UnityEngine/InteractiveCloth", 
                          ParentName="[Inherited] InteractiveCloth Do")]
[Obsolete()]
public class InteractiveClothGetComponentInChildrenDo: LogicBlock
{
	/// Input variable of InteractiveCloth type
	public Variable InteractiveClothIn;
	
	/// Output variable of String type
	[ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
	public Variable errorMessage;
	
	/// Input variable of Type type
	[ParameterAttribute(VariableType.Input, typeof(Type), Name = "t")]
	public Variable tIn;
	
	/// Output variable of Type type
	[ParameterAttribute(VariableType.Output, typeof(Type), Name = "t")]
	public Variable tOut;
	
	/// Output variable of Component type
	[ParameterAttribute(VariableType.Output, typeof(Component), Name = "result")]
	public Variable result;
	
	/// <summary>
	/// Init data function of visual logic block
	/// </summary>
	public override void OnInitializeDefaultData()
	{
		// Register triggers
		RegisterOutputTrigger("Exit");
		// Error covers only the missing-instance case; an empty search result still goes out
		// through Exit.
		RegisterOutputTrigger("Error");
	}
	
	/// <summary>
	/// Entry point of visual logic block
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// Both a missing input and a non-cloth input produce null here.
		UnityEngine.InteractiveCloth InteractiveClothObj = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
		if (InteractiveClothObj == null)
		{
			errorMessage.Value = "InteractiveCloth Instance is NULL";
			ActivateTrigger("Error");
			// result is left as it was, so it may still hold an earlier component.
			return;
		}
		// The search also covers the cloth's own object; result is null when nothing matches.
		result.Value = InteractiveClothObj.GetComponentInChildren((Type)tIn.Value);
		// tOut echoes the searched type after the search, pairing it with result.
		tOut.Value = tIn.Value;
		ActivateTrigger();
	}
}
}
