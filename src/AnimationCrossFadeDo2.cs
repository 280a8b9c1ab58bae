/*
 * Cross-fades to a named state through Animation.CrossFade with only the name, so fade length and
 * play mode keep Unity's defaults. In stops on a null Animation with an error message and the
 * Error trigger. Otherwise it cross-fades, copies the name to its output and stores the Animation
 * in result.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Animation.CrossFade()

Input parameters:
 - Animation Instance (Animation)
 - animation (String)

Output parameters:
 - animation (String)
")]
	[VisualLogicBlock("CrossFade", "UnityEngine/Animation", ParentName = "Animation Do")]
	public class AnimationCrossFadeDo2 : LogicBlock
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
			// The as cast turns an input that is not an Animation into null, which sends it down
			// the error branch.
			Animation animation = AnimationIn.Value as Animation;
			if (animation == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			animation.CrossFade((string)animationIn.Value);
			animationOut.Value = animationIn.Value;
			result.Value = animation;
			ActivateTrigger();
		}
	}
}
