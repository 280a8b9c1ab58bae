/*
 * Interpolates between two rotations along the shortest arc with Quaternion.Slerp when In fires,
 * echoes from, to and t, then fires Exit and any custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Quaternion.Slerp()\r\n\r\nInput parameters:\r\n - from (Quaternion)\r\n - to (Quaternion)\r\n - t (Single)\r\n\r\nOutput parameters:\r\n - from (Quaternion)\r\n - to (Quaternion)\r\n - t (Single)\r\n - result (Quaternion)\r\n")]
[VisualLogicBlock("Slerp", "Math/Quaternion", ParentName = "Quaternion Do")]
public class QuaternionSlerpDo : LogicBlock
{
	public Variable fromIn;
	public Variable fromOut;
	public Variable toIn;
	public Variable toOut;
	public Variable tIn;
	public Variable tOut;
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}

	[EntryTrigger]
	public void In()
	{
		{
	// t is clamped to 0..1 and the angle grows in proportion: from identity to a 90-degree turn
	// around (0, 1, 0), t = 0.25 gives 22.5 degrees and t = -1 gives identity.
	result.Value = UnityEngine.Quaternion.Slerp((UnityEngine.Quaternion) fromIn.Value, (UnityEngine.Quaternion) toIn.Value, (System.Single) tIn.Value);
}

		fromOut.Value = fromIn.Value;
		toOut.Value = toIn.Value;
		tOut.Value = tIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
	}

	public override bool GetUseCustomTriggers()
	{
		return true;
	}
}
}
