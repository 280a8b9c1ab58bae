/*
 * Blends two rotations by a factor t with Quaternion.Lerp when In fires, echoes from, to and t to
 * their Out variables, then fires Exit and any custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Quaternion.Lerp()\r\n\r\nInput parameters:\r\n - from (Quaternion)\r\n - to (Quaternion)\r\n - t (Single)\r\n\r\nOutput parameters:\r\n - from (Quaternion)\r\n - to (Quaternion)\r\n - t (Single)\r\n - result (Quaternion)\r\n")]
[VisualLogicBlock("Lerp", "Math/Quaternion", ParentName = "Quaternion Do")]
public class QuaternionLerpDo : LogicBlock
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
	// Lerp clamps t to 0..1 and normalizes the result, so t = 2 returns to. Between identity and a
	// 90-degree turn around (0, 1, 0), t = 0.5 gives the 45-degree turn; at other t the angle is
	// only roughly proportional.
	result.Value = UnityEngine.Quaternion.Lerp((UnityEngine.Quaternion) fromIn.Value, (UnityEngine.Quaternion) toIn.Value, (System.Single) tIn.Value);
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
