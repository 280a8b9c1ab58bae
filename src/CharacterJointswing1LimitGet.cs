/*
 * Reads swing1Limit from a CharacterJoint for a visual logic graph: In resolves the joint from
 * CharacterJointIn, places its limit in swing1limitOut and continues, or, when no joint arrives,
 * sets errorMessage and fires the Error trigger.
 */
using UnityEngine;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("swing1Limit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return swing1Limit (SoftJointLimit) property of CharacterJoint")]
    public class CharacterJointswing1LimitGet : LogicBlock
    {
        public Variable CharacterJointIn;
        public Variable swing1limitOut;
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
                swing1limitOut.Value = item.swing1Limit;
                ActivateTrigger();
            }
            else
            {
                // Only this branch writes errorMessage, so after a success the variable still
                // holds whatever text an earlier failed run left there.
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
        }
    }

}
