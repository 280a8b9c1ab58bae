/*
 * Sets the tag of an Animation from tagIn, passes the instance on through AnimationOut and fires
 * the default trigger. A null or non-Animation input sets errorMessage and fires "Error" with
 * nothing changed.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

	[VisualLogicBlock("tag", "UnityEngine/Animation", ParentName = "[Inherited] Animation Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of Animation")]
    [Obsolete]
	public class AnimationtagSet : LogicBlock
	{
		public Variable AnimationIn;
		[Parameter(VariableType.Input, typeof (String), Name = "tag")]
		public Variable tagIn;
		public Variable AnimationOut;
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
                // Component.tag is the tag of the attached GameObject, so this retags the whole
                // GameObject. The (String) cast lets a null tagIn through unchanged.
                AnimationInObj.tag = (String)tagIn.Value;
                AnimationOut.Value = AnimationInObj;
                ActivateTrigger();
            }
		}
	}
}
