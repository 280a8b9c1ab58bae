/*
 * Reads the Euler angles, in degrees, of a quaternion when In fires, writes them to
 * euleranglesOut, then fires Exit and any custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("eulerAngles", "Math/Quaternion", ParentName = "Quaternion Get")]
[VisualLogicBlockDescription("Return eulerAngles (Vector3) property of Quaternion")]
public class QuaternioneulerAnglesGet : LogicBlock
{
	public Variable QuaternionIn;
	public Variable euleranglesOut;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}

	[EntryTrigger]
	public void In()
	{
		{
	var valueIn = (UnityEngine.Quaternion) QuaternionIn.Value;
	// Each angle comes back in 0..360, so a rotation built from (0, -90, 0) reads as (0, 270, 0).
	euleranglesOut.Value = valueIn.eulerAngles;
}

		ActivateTrigger();
		ActivateCustomTriggers();
	}

	public override bool GetUseCustomTriggers()
	{
		return true;
	}
}
}
