/*
 * Setter block. In copies the input SoftJointLimit and assigns bouncinessIn to its bounciness. It
 * publishes the modified copy on SoftJointLimitOut before firing Exit and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets bounciness (Single) property of SoftJointLimit")]
    [VisualLogicBlockAttribute("bounciness", "UnityEngine/SoftJointLimit", ParentName = "SoftJointLimit Set")]
    public class SoftJointLimitbouncinessSet : LogicBlock
    {
        public Variable SoftJointLimitIn;
        public Variable bouncinessIn;
		
        public Variable SoftJointLimitOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            var SoftJointLimit = (SoftJointLimit)SoftJointLimitIn.Value;
            // SoftJointLimit is a struct, so this assignment changes only the local copy. Another
            // block sees the new bounciness only if it reads SoftJointLimitOut.
            SoftJointLimit.bounciness = (float)bouncinessIn.Value;
            SoftJointLimitOut.Value = SoftJointLimit;
            ActivateTrigger();
ActivateCustomTriggers();
        }
public override bool GetUseCustomTriggers() { return true; }
    }
}
