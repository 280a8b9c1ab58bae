/*
 * Exposes Animation.Blend with all three arguments as a logic block. In checks the Animation
 * input, blends the named state toward targetWeight over fadeLength seconds, copies the three
 * inputs to their outputs and writes the Animation to result. A missing instance sets errorMessage
 * and routes to Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Animation.Blend()

Input parameters:
 - Animation Instance (Animation)
 - animation (String)
 - targetWeight (Single)
 - fadeLength (Single)

Output parameters:
 - animation (String)
 - targetWeight (Single)
 - fadeLength (Single)
")]
	[VisualLogicBlock("Blend", "UnityEngine/Animation", ParentName = "Animation Do")]
	public class AnimationBlendDo : LogicBlock
	{
		public Variable AnimationIn;
		/* Error Message */
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable animationIn;
		public Variable animationOut;
		public Variable targetWeightIn;
		public Variable targetWeightOut;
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
			// The float casts need boxed Single values: a weight stored as the double 0.5 throws
			// InvalidCastException, while 0.5f passes. If a cast throws, all outputs stay as they
			// were.
			animation.Blend((string)animationIn.Value, (float)targetWeightIn.Value, (float)fadeLengthIn.Value);
			animationOut.Value = animationIn.Value;
			targetWeightOut.Value = targetWeightIn.Value;
			fadeLengthOut.Value = fadeLengthIn.Value;
			result.Value = animation;
			ActivateTrigger();
		}
	}
}
