/*
 * Sets y on a local copy of QuaternionIn when In fires, writes the copy to QuaternionOut, then
 * fires Exit and any custom triggers; QuaternionIn keeps its old value.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("y", "Math/Quaternion", ParentName = "Quaternion Set")]
[VisualLogicBlockDescription("Sets y (Single) field of Quaternion")]
public class QuaternionySet : LogicBlock
{
	public Variable QuaternionIn;
	public Variable yIn;
	public Variable QuaternionOut;
	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}

	[EntryTrigger]
	public void In()
	{
		{
	var valueIn = (UnityEngine.Quaternion) QuaternionIn.Value;
	// Only y changes and nothing renormalizes: (0, 0.7071, 0, 0.7071) with y = 0 gives (0, 0, 0,
	// 0.7071), of length about 0.7071.
	valueIn.y = (System.Single) yIn.Value;
	// valueIn is a local struct copy, so the change reaches other blocks only through this
	// assignment.
	QuaternionOut.Value = valueIn;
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
