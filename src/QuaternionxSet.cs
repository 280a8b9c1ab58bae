/*
 * Sets x on a local copy of QuaternionIn when In fires, writes the copy to QuaternionOut, then
 * fires Exit and any custom triggers; QuaternionIn keeps its old value.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("x", "Math/Quaternion", ParentName = "Quaternion Set")]
[VisualLogicBlockDescription("Sets x (Single) field of Quaternion")]
public class QuaternionxSet : LogicBlock
{
	public Variable QuaternionIn;
	public Variable xIn;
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
	// Only x changes and nothing renormalizes: identity with x = 1 gives (1, 0, 0, 1), whose
	// length is about 1.414.
	valueIn.x = (System.Single) xIn.Value;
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
