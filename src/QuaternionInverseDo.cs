/*
 * Inverts a rotation with Quaternion.Inverse when In fires, echoes the input to rotationOut, then
 * fires Exit and any custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Quaternion.Inverse()\r\n\r\nInput parameters:\r\n - rotation (Quaternion)\r\n\r\nOutput parameters:\r\n - rotation (Quaternion)\r\n - result (Quaternion)\r\n")]
[VisualLogicBlock("Inverse", "Math/Quaternion", ParentName = "Quaternion Do")]
public class QuaternionInverseDo : LogicBlock
{
	public Variable rotationIn;
	public Variable rotationOut;
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}

	[EntryTrigger]
	public void In()
	{
		{
	// For a unit quaternion this flips the sign of x, y and z: (0, 0.7071, 0, 0.7071) becomes (0,
	// -0.7071, 0, 0.7071), a 90-degree turn the other way around (0, 1, 0).
	result.Value = UnityEngine.Quaternion.Inverse((UnityEngine.Quaternion) rotationIn.Value);
}

		rotationOut.Value = rotationIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
	}

	public override bool GetUseCustomTriggers()
	{
		return true;
	}
}
}
