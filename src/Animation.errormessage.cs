/*
 * Stops every clip on the incoming Animation through the parameterless Stop, after the same null
 * guard the other command blocks use. The instance is handed on through result before the default
 * trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock("Stop", "UnityEngine/Animation", ParentName = "Animation Do")]
    [VisualLogicBlockDescription("Animation.Stop()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n\r\n")]
	public class AnimationStopDo : LogicBlock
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
            // Any value that is not a live Animation ends here as null, so errorMessage is set and
            // "Error" fires without writing any output.
            var AnimationInObj = (AnimationIn.Value as Animation);
            if(AnimationInObj == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			AnimationInObj.Stop();
            result.Value = AnimationInObj;
			ActivateTrigger();
            return;
		}
	}
}
