/*
 * Reads the swingAxis vector of a CharacterJoint for a visual logic graph: In takes the joint from
 * CharacterJointIn, copies swingAxis into swingaxisOut and continues, or sets errorMessage and
 * fires Error when the joint is null.
 */
using UnityEngine;
using System.Runtime.InteropServices;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("swingAxis", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return swingAxis (Vector3) property of CharacterJoint")]
    public class CharacterJointswingAxisGet : LogicBlock
    {
        public Variable CharacterJointIn;
        public Variable swingaxisOut;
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
                // Vector3 is a struct, so swingaxisOut receives a copy that later blocks can
                // change without touching the joint.
                swingaxisOut.Value = item.swingAxis;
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
