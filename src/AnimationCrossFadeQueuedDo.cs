/*
 * Queues a cross-fade through the four-argument Animation.CrossFadeQueued. Unlike the AddClip,
 * Blend and CrossFade blocks, result receives the AnimationState the call returns rather than the
 * Animation. It is written before the four inputs are copied to their outputs. A null instance
 * sets errorMessage and fires Error without making the call.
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
 - mode (PlayMode)

Output parameters:
 - animation (String)
 - fadeLength (Single)
 - queue (QueueMode)
 - mode (PlayMode)
 - result (AnimationState)
")]
	[VisualLogicBlock("CrossFadeQueued", "UnityEngine/Animation", ParentName = "Animation Do")]
	public class AnimationCrossFadeQueuedDo : LogicBlock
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
		public Variable modeIn;
		public Variable modeOut;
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
			// Four casts run before the call: queue and mode must unbox to QueueMode and PlayMode,
			// and fadeLength to float. Otherwise an exception leaves result and every output
			// unchanged.
			result.Value = animation.CrossFadeQueued((string)animationIn.Value, (float)fadeLengthIn.Value, (QueueMode)queueIn.Value, (PlayMode)modeIn.Value);
			animationOut.Value = animationIn.Value;
			fadeLengthOut.Value = fadeLengthIn.Value;
			queueOut.Value = queueIn.Value;
			modeOut.Value = modeIn.Value;
			ActivateTrigger();
		}
	}
}
