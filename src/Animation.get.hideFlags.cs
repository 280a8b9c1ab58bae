/*
 * Reads the hideFlags of an Animation into hideflagsOut as a HideFlags value. A null or
 * non-Animation input instead sets errorMessage and fires "Error", and only the success branch
 * fires the default trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

	[VisualLogicBlock("hideFlags", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Animation")]
    [Obsolete]
	public class AnimationhideFlagsGet : LogicBlock
	{
		public Variable AnimationIn;
		[Parameter(VariableType.Output, typeof (HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		[Parameter(VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
            bool success = true;

            var AnimationInObj = (AnimationIn.Value as Animation);
            bool notNull = (AnimationInObj != null);
            // The null test is split into two ifs on the same flag. The first stores the message
            // and the second fires "Error", so the message is written before "Error" is fired.
            if(!notNull)
                errorMessage.Value = "Animation is NULL";
            if(!notNull)
                ActivateTrigger("Error");
            else if(notNull == success) {
                hideflagsOut.Value = AnimationInObj.hideFlags;
                ActivateTrigger();
            }
		}
	}
}
