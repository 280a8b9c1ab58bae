using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Implementation of InteractiveClothAddForceAtPositionDo1 visual logic block
	/// </summary>
	/// <summary>
	/// InteractiveCloth.AddForceAtPosition()
	/// 
	/// Input parameters:
	///  - InteractiveCloth Instance (InteractiveCloth)
	///  - force (Vector3)
	///  - position (Vector3)
	///  - radius (Single)
	/// 
	/// Output parameters:
	///  - force (Vector3)
	///  - position (Vector3)
	///  - radius (Single)
	/// </summary>
[VisualLogicBlockDescriptionAttribute("InteractiveCloth.AddForceAtPosition()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - force (Vector3)\r\n - position (Vector3)\r\n - radius (Single)\r\n\r\nOutput parameters:\r\n - force (Vector3)\r\n - position (Vector3)\r\n - radius (Single)\r\n")]
[VisualLogicBlockAttribute("AddForceAtPosition",
                          "UnityEngine/InteractiveCloth",
                          ParentName="InteractiveCloth Do")]
public class InteractiveClothAddForceAtPositionDo1: LogicBlock
{
	/// Input variable of InteractiveCloth type
	public Variable InteractiveClothIn;
	
	/// Output variable of String type
	[ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
	public Variable errorMessage;
	
	/// Input variable of Vector3 type
	[ParameterAttribute(VariableType.Input, typeof(Vector3), Name = "force")]
	public Variable forceIn;
	
	/// Output variable of Vector3 type
	[ParameterAttribute(VariableType.Output, typeof(Vector3), Name = "force")]
	public Variable forceOut;
	
	/// Input variable of Vector3 type
	[ParameterAttribute(VariableType.Input, typeof(Vector3), Name = "position")]
	public Variable positionIn;
	
	/// Output variable of Vector3 type
	[ParameterAttribute(VariableType.Output, typeof(Vector3), Name = "position")]
	public Variable positionOut;
	
	/// Input variable of Single type
	public Variable radiusIn;
	
	/// Output variable of Single type
	public Variable radiusOut;
	
	/// <summary>
	/// This output is not marked with ParameterAttribute and holds the cloth instance.
	/// </summary>
	public Variable result;
	
	/// <summary>
	/// Init data function of visual logic block
	/// </summary>
	public override void OnInitializeDefaultData()
	{
		// Register triggers
		RegisterOutputTrigger("Exit");
		// Error covers only the null-instance case.
		RegisterOutputTrigger("Error");
	}
	
	/// <summary>
	/// Entry point of visual logic block
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// A missing input and a wrong-type input both end up null here.
		UnityEngine.InteractiveCloth InteractiveClothObj = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
		if (InteractiveClothObj == null)
		{
			errorMessage.Value = "InteractiveCloth Instance is NULL";
			ActivateTrigger("Error");
			// No force is applied and the outputs are not written on this path.
			return;
		}
		// This variant has no mode argument, so the API's own default mode applies. The casts
		// throw on null or mistyped inputs.
		InteractiveClothObj.AddForceAtPosition((Vector3)forceIn.Value, (Vector3)positionIn.Value, (Single)radiusIn.Value);
		// The outputs echo the inputs and are written only after the call succeeds.
		forceOut.Value = forceIn.Value;
		positionOut.Value = positionIn.Value;
		radiusOut.Value = radiusIn.Value;
		// The cloth instance is forwarded for chaining.
		result.Value = InteractiveClothObj;
		ActivateTrigger();
	}
}
}
