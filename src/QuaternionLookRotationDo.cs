/*
 * Builds a rotation whose forward axis points along one vector, with a second vector as the up
 * hint, via Quaternion.LookRotation when In fires; both vectors are echoed, then Exit and any
 * custom triggers fire.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Quaternion.LookRotation()\r\n\r\nInput parameters:\r\n - forward (Vector3)\r\n - upwards (Vector3)\r\n\r\nOutput parameters:\r\n - forward (Vector3)\r\n - upwards (Vector3)\r\n - result (Quaternion)\r\n")]
[VisualLogicBlock("LookRotation", "Math/Quaternion", ParentName = "Quaternion Do")]
public class QuaternionLookRotationDo : LogicBlock
{
	public Variable forwardIn;
	public Variable forwardOut;
	public Variable upwardsIn;
	public Variable upwardsOut;
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}

	[EntryTrigger]
	public void In()
	{
		{
	// Example: forward (1, 0, 0) with upwards (0, 1, 0) gives the same rotation as Euler (0, 90,
	// 0). Upwards need not be at right angles to forward; it only settles the roll.
	result.Value = UnityEngine.Quaternion.LookRotation((UnityEngine.Vector3) forwardIn.Value, (UnityEngine.Vector3) upwardsIn.Value);
}

		forwardOut.Value = forwardIn.Value;
		upwardsOut.Value = upwardsIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
	}

	public override bool GetUseCustomTriggers()
	{
		return true;
	}
}
}
