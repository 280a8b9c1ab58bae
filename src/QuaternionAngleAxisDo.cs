/*
 * Turns an angle in degrees and an axis into a rotation with Quaternion.AngleAxis when In fires,
 * copies both inputs to their Out variables, then fires Exit and any custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("AngleAxis", "Math/Quaternion", ParentName = "Quaternion Do")]
[VisualLogicBlockDescription("Quaternion.AngleAxis()\r\n\r\nInput parameters:\r\n - angle (Single)\r\n - axis (Vector3)\r\n\r\nOutput parameters:\r\n - angle (Single)\r\n - axis (Vector3)\r\n - result (Quaternion)\r\n")]
public class QuaternionAngleAxisDo : LogicBlock
{
	public Variable angleIn;
	public Variable angleOut;
	public Variable axisIn;
	public Variable axisOut;
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}

	[EntryTrigger]
	public void In()
	{
		{
	// Example: 90 around (0, 1, 0) gives (0, 0.7071, 0, 0.7071). If a cast fails it throws here,
	// so no output is written and no trigger fires.
	result.Value = UnityEngine.Quaternion.AngleAxis((System.Single) angleIn.Value, (UnityEngine.Vector3) axisIn.Value);
}

		angleOut.Value = angleIn.Value;
		axisOut.Value = axisIn.Value;
		// ActivateTrigger is reached only after result and both echoes hold this call's values.
		ActivateTrigger();
		ActivateCustomTriggers();
	}

	public override bool GetUseCustomTriggers()
	{
		return true;
	}
}
}
