/*
 * Reads the time field of an AnimationEvent input into a Single-typed output and fires the
 * parameterless trigger. Because the input goes through an as-cast, a null or non-AnimationEvent
 * value instead sets "AnimationEvent is NULL" and fires Error. timeOut is not written in that
 * case.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockDescription("Return time (Single) property of AnimationEvent")]
[VisualLogicBlock("time", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Get")]
public class AnimationEventtimeGet : LogicBlock
{
	public Variable AnimationEventIn;
		[Parameter(VariableType.Out, typeof(Single), Name = "time")]
		public Variable timeOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	[EntryTrigger]
	public void In() {
		var instance = AnimationEventIn.Value as AnimationEvent;
		if(instance != null) {
			// The float is boxed when it is stored, so changing the event later does not change
			// this output.
			timeOut.Value = instance.time;
			ActivateTrigger();
		} else {
			errorMessage.Value = "AnimationEvent is NULL";
			ActivateTrigger("Error");
		}
	}
}
}
