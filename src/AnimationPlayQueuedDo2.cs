/*
 * Queues a state by name alone through Animation.PlayQueued, so the queue and play modes use
 * Unity's defaults. In returns early through errorMessage and the Error trigger when the Animation
 * is missing. Otherwise it stores the returned AnimationState in result and copies the name to its
 * output.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Animation.PlayQueued()

Input parameters:
 - Animation Instance (Animation)
 - animation (String)

Output parameters:
 - animation (String)
 - result (AnimationState)
")]
	[VisualLogicBlock("PlayQueued", "UnityEngine/Animation", ParentName = "Animation Do")]
	public class AnimationPlayQueuedDo2 : LogicBlock
	{
		public Variable AnimationIn;
		/* Error Message */
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable animationIn;
		public Variable animationOut;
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
			// result is set before animationOut, so a call that throws leaves both unchanged.
			result.Value = animation.PlayQueued((string)animationIn.Value);
			animationOut.Value = animationIn.Value;
			ActivateTrigger();
		}
	}
}
