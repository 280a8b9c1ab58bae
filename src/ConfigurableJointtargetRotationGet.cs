/*
 * Fetches the targetRotation Quaternion of a ConfigurableJoint and stores it in an output
 * variable. Input is cast with as and null-checked. The failure path sets a fixed error message
 * and fires Error, and the success path stores the rotation and then fires the parameterless
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{   
    [VisualLogicBlockDescription("Return targetRotation (Quaternion) property of ConfigurableJoint")]
    [VisualLogicBlock("targetRotation", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
    public class ConfigurableJointtargetRotationGet : LogicBlock
    {
        /// <summary>
        /// Expected to hold a ConfigurableJoint; anything else is treated as null.
        /// </summary>
        public Variable ConfigurableJointIn;
        public Variable targetrotationOut;

        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}
        
        [EntryTrigger]

        public void In()
        {
            // ConfigurableJoint -> {targetrotationOut}

            ConfigurableJoint data1;

            data1 = ConfigurableJointIn.Value as ConfigurableJoint;

            bool result, constresult1;
            constresult1 = true;
            
            result = data1 != null;

            // Comparing with false, then with the constant true, covers both bool values.
            if(result == false)
            {
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(result == constresult1)
            {
                targetrotationOut.Value = data1.targetRotation;
            }

            // Pin
            ActivateTrigger();
        }
    }
}
