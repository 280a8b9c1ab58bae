/*
 * Writes a new highTwistLimit into a CharacterJoint from a visual logic graph: In casts
 * highTwistLimitIn to SoftJointLimit and assigns it to the joint taken from CharacterJointIn. It
 * then passes that joint on through CharacterJointOut and continues, or sets errorMessage and
 * fires Error when the joint is missing.
 */
using UnityEngine;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("highTwistLimit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
    [VisualLogicBlockDescriptionAttribute("Sets highTwistLimit (SoftJointLimit) property of CharacterJoint")]
    public class CharacterJointhighTwistLimitSet : LogicBlock
    {
        public Variable CharacterJointIn;
        public Variable highTwistLimitIn;
        public Variable CharacterJointOut;
        [ParameterAttribute(VariableType.BaseType, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
	     RegisterOutputTrigger("Exit");
             RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            CharacterJoint item = CharacterJointIn.Value as CharacterJoint;

            if(item != null)
            {
                // Only the joint is null-checked, so the input must already hold a SoftJointLimit
                // for this cast to succeed.
                item.highTwistLimit = (SoftJointLimit)highTwistLimitIn.Value;
                CharacterJointOut.Value = item;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
        }
    }

}
