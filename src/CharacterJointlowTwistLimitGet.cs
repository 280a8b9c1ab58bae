/*
 * Reads the lowTwistLimit of a CharacterJoint for a visual logic graph: In takes the joint from
 * CharacterJointIn, copies the limit into lowtwistlimitOut and continues, or sets errorMessage and
 * fires Error.
 */
using UnityEngine;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("lowTwistLimit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return lowTwistLimit (SoftJointLimit) property of CharacterJoint")]
    public class CharacterJointlowTwistLimitGet : LogicBlock
    {
        public Variable CharacterJointIn;
        public Variable lowtwistlimitOut;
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
                // SoftJointLimit is a struct, so the output is a copy; changing it does not alter
                // the joint until a Set block writes it back.
                lowtwistlimitOut.Value = item.lowTwistLimit;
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
