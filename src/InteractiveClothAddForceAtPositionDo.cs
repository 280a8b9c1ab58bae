using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Implementation of InteractiveClothAddForceAtPositionDo visual logic block
	/// </summary>
	/// <summary>
	/// InteractiveCloth.AddForceAtPosition()
	/// 
	/// Input parameters:
	///  - InteractiveCloth Instance (InteractiveCloth)
	///  - force (Vector3)
	///  - position (Vector3)
	///  - radius (Single)
	///  - mode (ForceMode)
	/// 
	/// Output parameters:
	///  - force (Vector3)
	///  - position (Vector3)
	///  - radius (Single)
	///  - mode (ForceMode)
	/// </summary>
[VisualLogicBlockDescriptionAttribute("InteractiveCloth.AddForceAtPosition()\r\n\r\nInput parameters:\r\n - InteractiveCloth Instance (InteractiveCloth)\r\n - force (Vector3)\r\n - position (Vector3)\r\n - radius (Single)\r\n - mode (ForceMode)\r\n\r\nOutput parameters:\r\n - force (Vector3)\r\n - position (Vector3)\r\n - radius (Single)\r\n - mode (ForceMode)\r\n")]
[VisualLogicBlockAttribute("AddForceAtPosition",
                          "UnityEngine/InteractiveCloth",
                          ParentName="InteractiveCloth Do")]
public class InteractiveClothAddForceAtPositionDo: LogicBlock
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
	
	/// Input variable of ForceMode type
	public Variable modeIn;
	
	/// Output variable of ForceMode type
	public Variable modeOut;
	
	/// <summary>
	/// This output has no ParameterAttribute, unlike the error and vector outputs; it receives the
	/// cloth instance, not a return value.
	/// </summary>
	public Variable result;
	
	/// <summary>
	/// Init data function of visual logic block
	/// </summary>
	public override void OnInitializeDefaultData()
	{
		// Register triggers
		RegisterOutputTrigger("Exit");
		// Error is used only for the missing-instance case; failures inside the call are not
		// routed here.
		RegisterOutputTrigger("Error");
	}
	
	/// <summary>
	/// Entry point of visual logic block
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// The as-cast maps both a missing value and a non-cloth value to null.
		UnityEngine.InteractiveCloth InteractiveClothObj = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
		if (InteractiveClothObj == null)
		{
			errorMessage.Value = "InteractiveCloth Instance is NULL";
			ActivateTrigger("Error");
			// The early return skips the force call and every pass-through output.
			return;
		}
		// Each argument is unboxed with a hard cast, so a null or mistyped input throws before the
		// force is applied. The mode input must hold a boxed ForceMode.
		InteractiveClothObj.AddForceAtPosition((Vector3)forceIn.Value, (Vector3)positionIn.Value, (Single)radiusIn.Value, (ForceMode)modeIn.Value);
		// The inputs are copied to the outputs only after the call, so they are set only once the
		// force has been applied without throwing.
		forceOut.Value = forceIn.Value;
		positionOut.Value = positionIn.Value;
		radiusOut.Value = radiusIn.Value;
		modeOut.Value = modeIn.Value;
		// The cloth itself is exposed so it can be chained; the method's return value is not used.
		result.Value = InteractiveClothObj;
		ActivateTrigger();
	}
}
}
