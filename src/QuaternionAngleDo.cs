/*
 * Measures the angle in degrees between two rotations with Quaternion.Angle when In fires, echoes
 * both inputs to their Out variables, then fires Exit and any custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Quaternion.Angle()\r\n\r\nInput parameters:\r\n - a (Quaternion)\r\n - b (Quaternion)\r\n\r\nOutput parameters:\r\n - a (Quaternion)\r\n - b (Quaternion)\r\n - result (Single)\r\n")]
[VisualLogicBlock("Angle", "Math/Quaternion", ParentName = "Quaternion Do")]
public class QuaternionAngleDo : LogicBlock
{
	public Variable aIn;
	public Variable aOut;
	public Variable bIn;
	public Variable bOut;
	[Parameter(VariableType.Out, typeof(float), Name = "result")]
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}

	[EntryTrigger]
	public void In()
	{
		{
	// The result lies from 0 to 180: identity against a 90-degree turn around (0, 1, 0) gives 90.
	// A failing cast stops the call before any output is written or trigger fired.
	result.Value = UnityEngine.Quaternion.Angle((UnityEngine.Quaternion) aIn.Value, (UnityEngine.Quaternion) bIn.Value);
}

		aOut.Value = aIn.Value;
		bOut.Value = bIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
	}

	public override bool GetUseCustomTriggers()
	{
		return true;
	}
}
}
