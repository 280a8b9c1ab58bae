/*
 * Reads the name of an Animation into nameOut and fires the default trigger on success. It fires
 * "Error" with a message when the input is null or not an Animation.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
    using UnityEngine;

	[VisualLogicBlock("name", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    [VisualLogicBlockDescription("Return name (String) property of Animation")]
    [Obsolete]
	public class AnimationnameGet : LogicBlock
	{
		public Variable AnimationIn;
		[Parameter(VariableType.Output, typeof (String), Name = "name")]
		public Variable nameOut;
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
            // success is never changed, so the else-if below runs exactly when the instance is
            // non-null, and the two branches never both fire.
            bool success = true;

            var AnimationInObj = (AnimationIn.Value as Animation);
            bool notNull = (AnimationInObj != null);
            if(!notNull)
                errorMessage.Value = "Animation is NULL";
            if(!notNull)
                ActivateTrigger("Error");
            else if(notNull == success) {
                nameOut.Value = AnimationInObj.name;
                ActivateTrigger();
            }
		}
	}
}
