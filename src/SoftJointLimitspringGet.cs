/*
 * Getter block that copies the spring value of the input SoftJointLimit into springOut, then fires
 * Exit and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return spring (Single) property of SoftJointLimit")]
    [VisualLogicBlockAttribute("spring", "UnityEngine/SoftJointLimit", ParentName = "SoftJointLimit Get")]
    public class SoftJointLimitspringGet : LogicBlock
    {
        public Variable SoftJointLimitIn;
        public Variable springOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            var SoftJointLimit = (SoftJointLimit)SoftJointLimitIn.Value;
            // The struct is unboxed as a copy and only read, so the input variable stays as it
            // was.
            springOut.Value = SoftJointLimit.spring;
            ActivateTrigger();
ActivateCustomTriggers();
        }
public override bool GetUseCustomTriggers() { return true; }
    }
}
