/*
 * Getter block that reads the damper value of the input SoftJointLimit into damperOut, then fires
 * Exit and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return damper (Single) property of SoftJointLimit")]
    [VisualLogicBlockAttribute("damper", "UnityEngine/SoftJointLimit", ParentName = "SoftJointLimit Get")]
    public class SoftJointLimitdamperGet : LogicBlock
    {
        public Variable SoftJointLimitIn;
        public Variable damperOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            var SoftJointLimit = (SoftJointLimit)SoftJointLimitIn.Value;
            // The struct is unboxed as a copy and only read, so the input variable keeps its value
            // unchanged.
            damperOut.Value = SoftJointLimit.damper;
            ActivateTrigger();
ActivateCustomTriggers();
        }
public override bool GetUseCustomTriggers() { return true; }
    }
}
