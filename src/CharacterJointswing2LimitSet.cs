/*
 * Writes swing2Limit on a CharacterJoint: In gets the joint from CharacterJointIn, assigns the
 * value cast from swing2LimitIn, outputs the same joint on CharacterJointOut and continues, or
 * sets errorMessage and fires Error when the joint is null.
 */
using UnityEngine;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("swing2Limit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
    [VisualLogicBlockDescriptionAttribute("Sets swing2Limit (SoftJointLimit) property of CharacterJoint")]
    public class CharacterJointswing2LimitSet : LogicBlock
    {
        public Variable CharacterJointIn;
        public Variable swing2LimitIn;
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
            // A value that is not a CharacterJoint becomes null here, so a wrong input type
            // reports the same message as a missing one.
            CharacterJoint item = CharacterJointIn.Value as CharacterJoint;

            if(item != null)
            {
                item.swing2Limit = (SoftJointLimit)swing2LimitIn.Value;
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
