/*
 * Renames an Animation. With a live instance the name is set from nameIn, the instance goes to
 * AnimationOut and the default trigger fires. Otherwise errorMessage is set and "Error" fires
 * without a rename.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

	[VisualLogicBlock("name", "UnityEngine/Animation", ParentName = "[Inherited] Animation Set")]
    [VisualLogicBlockDescription("Sets name (String) property of Animation")]
    [Obsolete]
	public class AnimationnameSet : LogicBlock
	{
		public Variable AnimationIn;
		[Parameter(VariableType.Input, typeof (String), Name = "name")]
		public Variable nameIn;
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
                // A component shares its name with its GameObject, so setting it here renames the
                // GameObject and every component on it. AnimationOut is written after the rename,
                // so a following block sees the new name.
                AnimationInObj.name = (String)nameIn.Value;
                AnimationOut.Value = AnimationInObj;
                ActivateTrigger();
            }
		}
	}
}
