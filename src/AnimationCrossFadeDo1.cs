/*
 * Wraps Animation.CrossFade(name, fadeLength) as a logic block, leaving the play mode at Unity's
 * default. In fetches the Animation, fades the named state in over fadeLength seconds, copies both
 * arguments to their outputs and writes the Animation to result. A null or destroyed instance sets
 * errorMessage and takes Error.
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
 - fadeLength (Single)

Output parameters:
 - animation (String)
 - fadeLength (Single)
")]
	[VisualLogicBlock("CrossFade", "UnityEngine/Animation", ParentName = "Animation Do")]
	public class AnimationCrossFadeDo1 : LogicBlock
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
			// fadeLength must be a boxed float: 0.25f works, while a boxed double 0.25 throws
			// before any output is set.
			animation.CrossFade((string)animationIn.Value, (float)fadeLengthIn.Value);
			animationOut.Value = animationIn.Value;
			fadeLengthOut.Value = fadeLengthIn.Value;
			result.Value = animation;
			ActivateTrigger();
		}
	}
}
