/*
 * Sets the swingAxis vector of a CharacterJoint: In takes the joint from CharacterJointIn, assigns
 * the Vector3 cast from swingAxisIn, passes the same joint to CharacterJointOut and continues, or
 * sets errorMessage and fires Error if the joint is missing.
 */
using UnityEngine;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("swingAxis", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
    [VisualLogicBlockDescriptionAttribute("Sets swingAxis (Vector3) property of CharacterJoint")]
    public class CharacterJointswingAxisSet : LogicBlock
    {
        public Variable CharacterJointIn;
        public Variable swingAxisIn;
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
                // swingAxisIn must hold a Vector3 for this cast, since only the joint input is
                // checked before the assignment.
                item.swingAxis = (Vector3)swingAxisIn.Value;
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
