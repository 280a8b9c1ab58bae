/*
 * Builds a rotation from three angles in degrees with Quaternion.Euler when In fires, echoes x, y
 * and z to their Out variables, then fires Exit and any custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Quaternion.Euler()\r\n\r\nInput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - result (Quaternion)\r\n")]
[VisualLogicBlock("Euler", "Math/Quaternion", ParentName = "Quaternion Do")]
public class QuaternionEulerDo : LogicBlock
{
	public Variable xIn;
	public Variable xOut;
	public Variable yIn;
	public Variable yOut;
	public Variable zIn;
	public Variable zOut;
	public Variable result;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}

	[EntryTrigger]
	public void In()
	{
		{
	// Unity applies the z turn, then x, then y. Example: (0, 90, 0) equals a 90-degree turn around
	// (0, 1, 0), that is (0, 0.7071, 0, 0.7071).
	result.Value = UnityEngine.Quaternion.Euler((System.Single) xIn.Value, (System.Single) yIn.Value, (System.Single) zIn.Value);
}

		xOut.Value = xIn.Value;
		yOut.Value = yIn.Value;
		zOut.Value = zIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
	}

	public override bool GetUseCustomTriggers()
	{
		return true;
	}
}
}
