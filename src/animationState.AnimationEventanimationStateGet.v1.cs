/*
 * Copies the animationState property of an AnimationEvent input into animationstateOut. The input
 * goes through an as-cast, so a null or a non-AnimationEvent value sends the block down the Error
 * path with a fixed message. Only the output for the path actually taken is written.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockDescription("Return animationState (AnimationState) property of AnimationEvent")]
[VisualLogicBlock("animationState", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Get")]
public class AnimationEventanimationStateGet : LogicBlock
{
	public Variable AnimationEventIn;
		public Variable animationstateOut;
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
			// Only a reference to the state is stored in the output; changes later made through it
			// affect the same AnimationState.
			animationstateOut.Value = instance.animationState;
			ActivateTrigger();
		} else {
			errorMessage.Value = "AnimationEvent is NULL";
			ActivateTrigger("Error");
		}
	}
}
}
