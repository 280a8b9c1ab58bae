/*
 * Wraps the three-argument Animation.PlayQueued: the named state is queued according to queue and
 * played with mode. In validates the Animation, stores the returned AnimationState in result, then
 * copies the name, queue and mode to their outputs. A null instance sets errorMessage and fires
 * Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("PlayQueued", "UnityEngine/Animation", ParentName = "Animation Do")]
	[VisualLogicBlockDescription(@"Animation.PlayQueued()

Input parameters:
 - Animation Instance (Animation)
 - animation (String)
 - queue (QueueMode)
 - mode (PlayMode)

Output parameters:
 - animation (String)
 - queue (QueueMode)
 - mode (PlayMode)
 - result (AnimationState)
")]
	public class AnimationPlayQueuedDo : LogicBlock
	{
		public Variable AnimationIn;
		/* Error Message */
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable animationIn;
		public Variable animationOut;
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
			// The enum casts need values that unbox to QueueMode and PlayMode. A null in either
			// throws before result or any output changes.
			result.Value = animation.PlayQueued((string)animationIn.Value, (QueueMode)queueIn.Value, (PlayMode)modeIn.Value);
			animationOut.Value = animationIn.Value;
			queueOut.Value = queueIn.Value;
			modeOut.Value = modeIn.Value;
			ActivateTrigger();
		}
	}
}
