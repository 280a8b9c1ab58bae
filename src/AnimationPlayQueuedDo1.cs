/*
 * Queues a named state with Animation.PlayQueued, using an explicit queue mode and Unity's default
 * play mode. In checks the Animation, writes the returned AnimationState to result and copies the
 * name and queue to their outputs. A null or wrong-typed instance instead sets errorMessage and
 * activates Error.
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

Output parameters:
 - animation (String)
 - queue (QueueMode)
 - result (AnimationState)
")]
	public class AnimationPlayQueuedDo1 : LogicBlock
	{
		public Variable AnimationIn;
		/* Error Message */
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable animationIn;
		public Variable animationOut;
		public Variable queueIn;
		public Variable queueOut;
		public Variable result;
		/// <summary>
		/// Declares the Exit and Error triggers; the ActivateTrigger("Error") call in In depends on
		/// that exact name, and a missing or misspelled registration would break the error path.
		/// </summary>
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
			result.Value = animation.PlayQueued((string)animationIn.Value, (QueueMode)queueIn.Value);
			animationOut.Value = animationIn.Value;
			queueOut.Value = queueIn.Value;
			ActivateTrigger();
		}
	}
}
