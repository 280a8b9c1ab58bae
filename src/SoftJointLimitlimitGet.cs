/*
 * Getter block that copies the limit value of the input SoftJointLimit into limitOut, then fires
 * Exit followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return limit (Single) property of SoftJointLimit")]
    [VisualLogicBlockAttribute("limit", "UnityEngine/SoftJointLimit", ParentName = "SoftJointLimit Get")]
    public class SoftJointLimitlimitGet : LogicBlock
    {
        public Variable SoftJointLimitIn;
        public Variable limitOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            var SoftJointLimit = (SoftJointLimit)SoftJointLimitIn.Value;
            // The struct is read through a copy, so this getter has no effect on the input
            // variable.
            limitOut.Value = SoftJointLimit.limit;
            ActivateTrigger();
			ActivateCustomTriggers();
        }
		
		public override bool GetUseCustomTriggers() { return true; }
    }
}
