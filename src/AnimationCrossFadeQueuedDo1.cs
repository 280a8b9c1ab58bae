/*
 * Calls CrossFadeQueued with name, fade length and queue mode, leaving the play mode at Unity's
 * default. In validates the Animation, stores the returned AnimationState in result, then copies
 * the three arguments to their outputs. A null or non-Animation input writes the error message and
 * activates Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Animation.CrossFadeQueued()

Input parameters:
 - Animation Instance (Animation)
 - animation (String)
 - fadeLength (Single)
 - queue (QueueMode)

Output parameters:
 - animation (String)
 - fadeLength (Single)
 - queue (QueueMode)
 - result (AnimationState)
")]
	[VisualLogicBlock("CrossFadeQueued", "UnityEngine/Animation", ParentName = "Animation Do")]
	public class AnimationCrossFadeQueuedDo1 : LogicBlock
	{
		public Variable AnimationIn;
		/* Error Message */
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable animationIn;
		public Variable animationOut;
		public Variable fadeLengthIn;
		public Variable fadeLengthOut;
		public Variable queueIn;
		public Variable queueOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		/* INTERNAL FUNCTIONALITY */
		[EntryTrigger]
		public void In()
		{
			Animation animation = AnimationIn.Value as Animation;
			if (animation == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// result is assigned straight from the call, so a cast or call that throws leaves
			// result and the copied outputs holding whatever they held before.
			result.Value = animation.CrossFadeQueued((string)animationIn.Value, (float)fadeLengthIn.Value, (QueueMode)queueIn.Value);
			animationOut.Value = animationIn.Value;
			fadeLengthOut.Value = fadeLengthIn.Value;
			queueOut.Value = queueIn.Value;
			ActivateTrigger();
		}
	}
}
