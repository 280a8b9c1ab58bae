/*
 * Shares the LookRotation block name with the two-vector block but takes only forward, calls the
 * one-argument overload when In fires, echoes forward, then fires Exit and any custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Quaternion.LookRotation()\r\n\r\nInput parameters:\r\n - forward (Vector3)\r\n\r\nOutput parameters:\r\n - forward (Vector3)\r\n - result (Quaternion)\r\n")]
[VisualLogicBlock("LookRotation", "Math/Quaternion", ParentName = "Quaternion Do")]
public class QuaternionLookRotationDo1 : LogicBlock
{
	public Variable forwardIn;
	public Variable forwardOut;
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}

	[EntryTrigger]
	public void In()
	{
		{
	// The one-argument overload uses (0, 1, 0) as the up direction, so forward (0, 0, 1) gives
	// identity.
	result.Value = UnityEngine.Quaternion.LookRotation((UnityEngine.Vector3) forwardIn.Value);
}

		forwardOut.Value = forwardIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
	}

	public override bool GetUseCustomTriggers()
	{
		return true;
	}
}
}
