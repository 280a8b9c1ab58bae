/*
 * Finds the rotation that turns one direction into another with Quaternion.FromToRotation when In
 * fires, echoes both directions to their Out variables, then fires Exit and any custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("FromToRotation", "Math/Quaternion", ParentName = "Quaternion Do")]
[VisualLogicBlockDescription("Quaternion.FromToRotation()\r\n\r\nInput parameters:\r\n - fromDirection (Vector3)\r\n - toDirection (Vector3)\r\n\r\nOutput parameters:\r\n - fromDirection (Vector3)\r\n - toDirection (Vector3)\r\n - result (Quaternion)\r\n")]
public class QuaternionFromToRotationDo : LogicBlock
{
	public Variable fromDirectionIn;
	public Variable fromDirectionOut;
	public Variable toDirectionIn;
	public Variable toDirectionOut;
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}

	[EntryTrigger]
	public void In()
	{
		{
	// Example: from (0, 0, 1) to (1, 0, 0) gives a 90-degree turn around (0, 1, 0). result is set
	// before the echoes, so a failing cast here leaves every output untouched.
	result.Value = UnityEngine.Quaternion.FromToRotation((UnityEngine.Vector3) fromDirectionIn.Value, (UnityEngine.Vector3) toDirectionIn.Value);
}

		fromDirectionOut.Value = fromDirectionIn.Value;
		toDirectionOut.Value = toDirectionIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
	}

	public override bool GetUseCustomTriggers()
	{
		return true;
	}
}
}
