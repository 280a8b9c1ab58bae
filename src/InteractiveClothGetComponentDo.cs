using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Implementation of InteractiveClothGetComponentDo visual logic block
	/// </summary>
	/// <summary>
	/// InteractiveCloth.GetComponent()
	/// 
	/// Input parameters:
	///  - InteractiveCloth Instance (InteractiveCloth)
	///  - type (Type)
	/// 
	/// Output parameters:
	///  - type (Type)
	///  - result (Component)
	/// </summary>
[VisualLogicBlockDescriptionAttribute("InteractiveCloth.GetComponent()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
[VisualLogicBlockAttribute("GetComponent",
                          "UnityEngine/InteractiveCloth", 
                          ParentName="[Inherited] InteractiveCloth Do")]
[Obsolete()]
public class InteractiveClothGetComponentDo: LogicBlock
{
	/// Input variable of InteractiveCloth type
	public Variable InteractiveClothIn;
	
	/// Output variable of String type
	[ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
	public Variable errorMessage;
	
	/// Input variable of Type type
	[ParameterAttribute(VariableType.Input, typeof(Type), Name = "type")]
	public Variable typeIn;
	
	/// Output variable of Type type
	[ParameterAttribute(VariableType.Output, typeof(Type), Name = "type")]
	public Variable typeOut;
	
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
		// Error is fired only for a missing instance. A component that is not found is not treated
		// as an error.
		RegisterOutputTrigger("Error");
	}
	
	/// <summary>
	/// Entry point of visual logic block
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// A missing input and a non-cloth input both give null.
		UnityEngine.InteractiveCloth InteractiveClothObj = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
		if (InteractiveClothObj == null)
		{
			errorMessage.Value = "InteractiveCloth Instance is NULL";
			ActivateTrigger("Error");
			// result keeps its previous value, so after an Error exit it may still hold an earlier
			// lookup.
			return;
		}
		// If no component of that type exists, result gets null and the block still exits through
		// Exit, so callers must check for null.
		result.Value = InteractiveClothObj.GetComponent((Type)typeIn.Value);
		// typeOut is written after the lookup so it always matches the type that result came from.
		typeOut.Value = typeIn.Value;
		ActivateTrigger();
	}
}
}
