/*
 * Reads the tag of an Animation into tagOut and fires the default trigger. It sets errorMessage
 * and fires "Error" instead when the input is null or not an Animation.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

	[VisualLogicBlock("tag", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    [VisualLogicBlockDescription("Return tag (String) property of Animation")]
    [Obsolete]
	public class AnimationtagGet : LogicBlock
	{
		public Variable AnimationIn;
		[Parameter(VariableType.Output, typeof (String), Name = "tag")]
		public Variable tagOut;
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
            if(!notNull)
                errorMessage.Value = "Animation is NULL";
            if(!notNull)
                ActivateTrigger("Error");
            else if(notNull == success) {
                // Component.tag reports the tag of the GameObject the Animation is attached to. On
                // the error path tagOut is not written and keeps its previous value.
                tagOut.Value = AnimationInObj.tag;
                ActivateTrigger();
            }
		}
	}
}
