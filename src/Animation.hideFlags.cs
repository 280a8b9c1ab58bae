/*
 * Sets the hideFlags of an Animation from hideFlagsIn and passes the same instance on through
 * AnimationOut before firing the default trigger. A null or non-Animation input sets errorMessage
 * and fires "Error" with nothing changed.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

	[VisualLogicBlock("hideFlags", "UnityEngine/Animation", ParentName = "[Inherited] Animation Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Animation")]
    [Obsolete]
	public class AnimationhideFlagsSet : LogicBlock
	{
		public Variable AnimationIn;
		[Parameter(VariableType.Input, typeof (HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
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
                // hideFlagsIn must hold a boxed HideFlags. Because it is a flags enum, a combined
                // value such as HideFlags.HideInHierarchy | HideFlags.NotEditable is assigned as
                // one value.
                AnimationInObj.hideFlags = (HideFlags)hideFlagsIn.Value;
                AnimationOut.Value = AnimationInObj;
                ActivateTrigger();
            }
		}
	}
}
