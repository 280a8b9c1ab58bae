/*
 * Sets the refresh rate on a local copy of a Resolution value when In fires, writes the copy to
 * ResolutionOut, then fires Exit and any custom triggers; width and height carry over, and
 * ResolutionIn keeps its old value.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("refreshRate", "UnityEngine/Resolution", ParentName = "Resolution Set")]
[VisualLogicBlockDescription("Sets refreshRate (Int32) property of Resolution")]
public class ResolutionrefreshRateSet : LogicBlock
{
	public Variable ResolutionIn;
	public Variable refreshRateIn;
	public Variable ResolutionOut;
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
	var valueIn = (UnityEngine.Resolution) ResolutionIn.Value;
	// The value goes in as given, with no range check in this block.
	valueIn.refreshRate = (System.Int32) refreshRateIn.Value;
	// Resolution is a struct, so the edited local must be written out for the change to reach
	// other blocks.
	ResolutionOut.Value = valueIn;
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
