/*
 * Steps one rotation toward another by at most a set number of degrees with
 * Quaternion.RotateTowards when In fires, echoes all three inputs, then fires Exit and any custom
 * triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Quaternion.RotateTowards()\r\n\r\nInput parameters:\r\n - from (Quaternion)\r\n - to (Quaternion)\r\n - maxDegreesDelta (Single)\r\n\r\nOutput parameters:\r\n - from (Quaternion)\r\n - to (Quaternion)\r\n - maxDegreesDelta (Single)\r\n - result (Quaternion)\r\n")]
[VisualLogicBlock("RotateTowards", "Math/Quaternion", ParentName = "Quaternion Do")]
public class QuaternionRotateTowardsDo : LogicBlock
{
	public Variable fromIn;
	public Variable fromOut;
	public Variable toIn;
	public Variable toOut;
	public Variable maxDegreesDeltaIn;
	public Variable maxDegreesDeltaOut;
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}

	[EntryTrigger]
	public void In()
	{
		{
	// Example: from identity to a 90-degree turn around (0, 1, 0) with maxDegreesDelta 30 gives a
	// 30-degree turn; with 120 it stops at to and does not overshoot.
	result.Value = UnityEngine.Quaternion.RotateTowards((UnityEngine.Quaternion) fromIn.Value, (UnityEngine.Quaternion) toIn.Value, (System.Single) maxDegreesDeltaIn.Value);
}

		fromOut.Value = fromIn.Value;
		toOut.Value = toIn.Value;
		// The echoed maxDegreesDelta is the input as given, not the angle actually turned.
		maxDegreesDeltaOut.Value = maxDegreesDeltaIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
	}

	public override bool GetUseCustomTriggers()
	{
		return true;
	}
}
}
