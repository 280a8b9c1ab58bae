/*
 * Reads the highTwistLimit of a CharacterJoint for a visual logic graph: In takes the joint from
 * CharacterJointIn, copies the limit into hightwistlimitOut and continues through the
 * parameterless ActivateTrigger, or sets errorMessage and fires Error.
 */
using UnityEngine;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("highTwistLimit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return highTwistLimit (SoftJointLimit) property of CharacterJoint")]
    public class CharacterJointhighTwistLimitGet : LogicBlock
    {
        public Variable CharacterJointIn;
        public Variable hightwistlimitOut;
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
            // The as cast yields null for an empty input and for a value of any other type, so
            // both reach the Error branch.
            CharacterJoint item = CharacterJointIn.Value as CharacterJoint;

            if(item != null)
            {
                hightwistlimitOut.Value = item.highTwistLimit;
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
