/*
 * Computes the four-component dot product of two quaternions with Quaternion.Dot when In fires,
 * echoes both inputs, then fires Exit and any custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Quaternion.Dot()\r\n\r\nInput parameters:\r\n - a (Quaternion)\r\n - b (Quaternion)\r\n\r\nOutput parameters:\r\n - a (Quaternion)\r\n - b (Quaternion)\r\n - result (Single)\r\n")]
[VisualLogicBlock("Dot", "Math/Quaternion", ParentName = "Quaternion Do")]
public class QuaternionDotDo : LogicBlock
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
	// Example: identity (0, 0, 0, 1) with (0, 0.7071, 0, 0.7071) gives 0.7071. A unit quaternion
	// and its negation describe the same rotation yet give a dot of -1, so the sign alone does not
	// tell rotations apart.
	result.Value = UnityEngine.Quaternion.Dot((UnityEngine.Quaternion) aIn.Value, (UnityEngine.Quaternion) bIn.Value);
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
