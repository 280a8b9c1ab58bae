/*
 * Wraps the parameterless Animation.Rewind, which rewinds all of the instance's clips. It returns
 * the instance in result and fires the default trigger, or writes a message and fires "Error" when
 * the instance is missing.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock("Rewind", "UnityEngine/Animation", ParentName = "Animation Do")]
    [VisualLogicBlockDescription("Animation.Rewind()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n\r\n")]
	public class AnimationRewindDo1 : LogicBlock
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
            // The as cast turns a non-Animation value into null, and Unity's overloaded == also
            // counts a destroyed component as null, so both cases reach "Error".
            var AnimationInObj = (AnimationIn.Value as Animation);
            if(AnimationInObj == null) {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			AnimationInObj.Rewind();
            result.Value = AnimationInObj;
			ActivateTrigger();
            return;
		}
	}
}
