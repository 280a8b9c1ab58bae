/*
 * Queues a cross-fade with only name and fade length, so the queue and play modes take Unity's
 * defaults. In checks the Animation, writes the returned AnimationState to result, copies both
 * arguments to their outputs and activates the parameterless trigger. Without an instance it sets
 * errorMessage and fires Error.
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

Output parameters:
 - animation (String)
 - fadeLength (Single)
 - result (AnimationState)
")]
	[VisualLogicBlock("CrossFadeQueued", "UnityEngine/Animation", ParentName = "Animation Do")]
	public class AnimationCrossFadeQueuedDo2 : LogicBlock
	{
		public Variable AnimationIn;
		/* Error Message */
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable animationIn;
		public Variable animationOut;
		public Variable fadeLengthIn;
		public Variable fadeLengthOut;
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
			// fadeLength unboxes to float only: an int 1 stored in the Variable throws rather than
			// converting to 1.0.
			result.Value = animation.CrossFadeQueued((string)animationIn.Value, (float)fadeLengthIn.Value);
			animationOut.Value = animationIn.Value;
			fadeLengthOut.Value = fadeLengthIn.Value;
			ActivateTrigger();
		}
	}
}
