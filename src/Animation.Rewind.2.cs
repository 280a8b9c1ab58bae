/*
 * Wraps Animation.Sample behind the same null-checked flow. A missing or non-Animation input
 * writes a message and fires "Error". Otherwise the current animation state is sampled, the
 * instance is returned in result and the default trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Animation.Sample()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n\r\n")]
    [VisualLogicBlock("Sample", "UnityEngine/Animation", ParentName = "Animation Do")]
	public class AnimationSampleDo : LogicBlock
	{
		public Variable AnimationIn;
		[Parameter(VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
            var AnimationInObj = (AnimationIn.Value as Animation);
            if(AnimationInObj == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			AnimationInObj.Sample();
            // Returning the instance in result lets a following block keep working on the same
            // Animation.
            result.Value = AnimationInObj;
			ActivateTrigger();
            return;
		}
	}
}
