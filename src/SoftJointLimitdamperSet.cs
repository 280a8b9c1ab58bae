/*
 * Setter block. In copies the input SoftJointLimit and writes damperIn into its damper. It emits
 * the changed copy through SoftJointLimitOut, then fires Exit and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("damper", "UnityEngine/SoftJointLimit", ParentName = "SoftJointLimit Set")]
	[VisualLogicBlockDescriptionAttribute("Sets damper (Single) property of SoftJointLimit")]
    public class SoftJointLimitdamperSet : LogicBlock
    {
        public Variable SoftJointLimitIn;
        public Variable damperIn;
		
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
            // Because SoftJointLimit is a value type, the new damper lives only in this copy.
            // Downstream blocks must read SoftJointLimitOut to see it.
            SoftJointLimit.damper = (float)damperIn.Value;
            SoftJointLimitOut.Value = SoftJointLimit;
            ActivateTrigger();
ActivateCustomTriggers();
        }
public override bool GetUseCustomTriggers() { return true; }
    }
}
