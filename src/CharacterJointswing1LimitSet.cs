/*
 * Stores a new swing1Limit on a CharacterJoint: In unpacks the joint from CharacterJointIn,
 * assigns the SoftJointLimit cast from swing1LimitIn, forwards the same joint through
 * CharacterJointOut and continues, or sets errorMessage and fires Error if the joint is null or
 * not a CharacterJoint.
 */
using UnityEngine;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("swing1Limit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
    [VisualLogicBlockDescriptionAttribute("Sets swing1Limit (SoftJointLimit) property of CharacterJoint")]
    public class CharacterJointswing1LimitSet : LogicBlock
    {
        public Variable CharacterJointIn;
        public Variable swing1LimitIn;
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
                // The whole SoftJointLimit struct is replaced, so every field of the joint's
                // current swing1 limit takes the input's values.
                item.swing1Limit = (SoftJointLimit)swing1LimitIn.Value;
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
