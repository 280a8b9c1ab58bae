/*
 * Getter block that unboxes the input SoftJointLimit and copies its bounciness into bouncinessOut.
 * It then fires Exit followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("bounciness", "UnityEngine/SoftJointLimit", ParentName = "SoftJointLimit Get")]
    [VisualLogicBlockDescriptionAttribute("Return bounciness (Single) property of SoftJointLimit")]
    public class SoftJointLimitbouncinessGet : LogicBlock
    {
        public Variable SoftJointLimitIn;
        public Variable bouncinessOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            var SoftJointLimit = (SoftJointLimit)SoftJointLimitIn.Value;
            // SoftJointLimit is a struct that is read by value here, so this block never alters
            // the input variable.
            bouncinessOut.Value = SoftJointLimit.bounciness;
            ActivateTrigger();
ActivateCustomTriggers();
        }
public override bool GetUseCustomTriggers() { return true; }
    }
}
