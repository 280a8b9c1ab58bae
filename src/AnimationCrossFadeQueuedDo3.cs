/*
 * The simplest CrossFadeQueued block passes only the state name, so every other argument uses
 * Unity's defaults. In handles a missing Animation through errorMessage and the Error trigger.
 * Otherwise it stores the returned AnimationState in result and copies the name to its output.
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

Output parameters:
 - animation (String)
 - result (AnimationState)
")]
	[VisualLogicBlock("CrossFadeQueued", "UnityEngine/Animation", ParentName = "Animation Do")]
	public class AnimationCrossFadeQueuedDo3 : LogicBlock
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
			// Unity's overloaded == makes a destroyed Animation compare equal to null, so it too
			// takes the error branch.
			Animation animation = AnimationIn.Value as Animation;
			if (animation == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = animation.CrossFadeQueued((string)animationIn.Value);
			animationOut.Value = animationIn.Value;
			ActivateTrigger();
		}
	}
}
