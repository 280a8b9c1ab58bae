/*
 * Sets an AnimationEvent's time from a Single-typed input and passes the same event object on
 * through AnimationEventOut. A null or non-AnimationEvent input writes a fixed error message and
 * fires Error. In that case the event is left untouched.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockDescription("Sets time (Single) property of AnimationEvent")]
[VisualLogicBlock("time", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Set")]
public class AnimationEventtimeSet : LogicBlock
{
	public Variable AnimationEventIn;
	[Parameter(VariableType.In, typeof(Single), Name = "time")]
	public Variable timeIn;
		public Variable AnimationEventOut;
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
			// The unboxing cast requires a boxed float. A null throws NullReferenceException and a
			// boxed double throws InvalidCastException, both before the event is changed.
			instance.time = (Single)timeIn.Value;
			AnimationEventOut.Value = instance;
			ActivateTrigger();
		} else {
			errorMessage.Value = "AnimationEvent is NULL";
			ActivateTrigger("Error");
		}
	}
}
}
