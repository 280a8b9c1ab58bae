/*
 * Assigns a SoftJointLimit to a CharacterJoint's lowTwistLimit: In takes the joint from
 * CharacterJointIn and writes the cast lowTwistLimitIn value into it. It hands the same joint to
 * CharacterJointOut so later blocks can chain on it, then continues; a null joint instead sets
 * errorMessage and fires Error.
 */
using UnityEngine;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("lowTwistLimit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
    [VisualLogicBlockDescriptionAttribute("Sets lowTwistLimit (SoftJointLimit) property of CharacterJoint")]
    public class CharacterJointlowTwistLimitSet : LogicBlock
    {
        public Variable CharacterJointIn;
        public Variable lowTwistLimitIn;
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

            // Besides a missing input, this test is also false for a destroyed joint, because
            // UnityEngine.Object overloads the equality operator.
            if(item != null)
            {
                item.lowTwistLimit = (SoftJointLimit)lowTwistLimitIn.Value;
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
