using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Implementation of InteractiveClothGetComponentDo1 visual logic block
	/// </summary>
	/// <summary>
	/// InteractiveCloth.GetComponent()
	/// 
	/// Input parameters:
	///  - InteractiveCloth Instance (InteractiveCloth)
	///  - type (String)
	/// 
	/// Output parameters:
	///  - type (String)
	///  - result (Component)
	/// </summary>
[VisualLogicBlockDescriptionAttribute("InteractiveCloth.GetComponent()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
[VisualLogicBlockAttribute("GetComponent",
                          "UnityEngine/InteractiveCloth", 
                          ParentName="[Inherited] InteractiveCloth Do")]
[Obsolete()]
public class InteractiveClothGetComponentDo1: LogicBlock
{
	/// Input variable of InteractiveCloth type
	public Variable InteractiveClothIn;
	
	/// Output variable of String type
	[ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
	public Variable errorMessage;
	
	/// Input variable of String type
	[ParameterAttribute(VariableType.Input, typeof(String), Name = "type")]
	public Variable typeIn;
	
	/// Output variable of String type
	[ParameterAttribute(VariableType.Output, typeof(String), Name = "type")]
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
		// Error signals only a missing instance; an unknown type name goes out through Exit.
		RegisterOutputTrigger("Error");
	}
	
	/// <summary>
	/// Entry point of visual logic block
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// The as-cast maps a missing or mistyped input to null.
		UnityEngine.InteractiveCloth InteractiveClothObj = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
		if (InteractiveClothObj == null)
		{
			errorMessage.Value = "InteractiveCloth Instance is NULL";
			ActivateTrigger("Error");
			// typeOut and result are not refreshed on this path.
			return;
		}
		// This is the string overload: the type is looked up by name, and a name that matches
		// nothing gives null on the Exit path.
		result.Value = InteractiveClothObj.GetComponent((String)typeIn.Value);
		// The name is echoed after the lookup so downstream blocks see the name that was actually
		// used.
		typeOut.Value = typeIn.Value;
		ActivateTrigger();
	}
}
}
