/*
 * Works like the three-argument Blend block but omits fadeLength, so Unity's default fade length
 * applies. In validates the Animation, calls Blend, copies animation and targetWeight to their
 * outputs and stores the Animation in result. When the instance is null it sets errorMessage and
 * fires Error instead.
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

Output parameters:
 - animation (String)
 - targetWeight (Single)
")]
	[VisualLogicBlock("Blend", "UnityEngine/Animation", ParentName = "Animation Do")]
	public class AnimationBlendDo1 : LogicBlock
	{
		public Variable AnimationIn;
		/* Error Message */
		[Parameter(VariableType.Input, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable animationIn;
		public Variable animationOut;
		public Variable targetWeightIn;
		public Variable targetWeightOut;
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
			// If the cast of targetWeight throws, the pass-through outputs below keep whatever
			// values they held before.
			animation.Blend((string)animationIn.Value, (float)targetWeightIn.Value);
			animationOut.Value = animationIn.Value;
			targetWeightOut.Value = targetWeightIn.Value;
			result.Value = animation;
			ActivateTrigger();
		}
	}
}
