/*
 * Calls Animation.Blend with only the state name, so target weight and fade length stay at Unity's
 * defaults. In guards against a null Animation by setting errorMessage and firing Error. Otherwise
 * it blends, copies the name to animationOut and stores the Animation in result.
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

Output parameters:
 - animation (String)
")]
	[VisualLogicBlock("Blend", "UnityEngine/Animation", ParentName = "Animation Do")]
	public class AnimationBlendDo2 : LogicBlock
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
			// A null name passes through the string cast unchanged, so it reaches Blend as null.
			animation.Blend((string)animationIn.Value);
			animationOut.Value = animationIn.Value;
			result.Value = animation;
			ActivateTrigger();
		}
	}
}
