/*
 * Produces a quaternion from Euler angles when In fires by setting eulerAngles on a local copy of
 * the input, writes that copy to QuaternionOut, then fires Exit and any custom triggers;
 * QuaternionIn keeps its old value.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("eulerAngles", "Math/Quaternion", ParentName = "Quaternion Set")]
[VisualLogicBlockDescription("Sets eulerAngles (Vector3) property of Quaternion")]
public class QuaternioneulerAnglesSet : LogicBlock
{
	public Variable QuaternionIn;
	public Variable eulerAnglesIn;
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
	// The setter replaces all four components, so the incoming x, y, z and w have no effect:
	// setting (0, 90, 0) yields (0, 0.7071, 0, 0.7071) whatever came in.
	valueIn.eulerAngles = (UnityEngine.Vector3) eulerAnglesIn.Value;
	// valueIn is a local struct, so this write-back is the only way the new value leaves the
	// block.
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
