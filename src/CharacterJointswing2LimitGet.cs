/*
 * Reads swing2Limit from a CharacterJoint for a visual logic graph: In takes the joint out of
 * CharacterJointIn, puts its limit into swing2limitOut and continues, or sets errorMessage and
 * fires Error when no joint is present.
 */
using UnityEngine;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("swing2Limit", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return swing2Limit (SoftJointLimit) property of CharacterJoint")]
    public class CharacterJointswing2LimitGet : LogicBlock
    {
        public Variable CharacterJointIn;
        public Variable swing2limitOut;
        [ParameterAttribute(VariableType.BaseType, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the Exit and Error outputs; Error is the name In passes to ActivateTrigger on
        /// the null path, while success uses the parameterless call.
        /// </summary>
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
                swing2limitOut.Value = item.swing2Limit;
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
