/*
 * Sets the targetVelocity of a ConfigurableJoint from a Vector3 input and passes the joint on
 * through an output. The joint must pass the null check first; otherwise the message is set, Error
 * fires and nothing is written. The parameterless trigger fires only after the write and output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets targetVelocity (Vector3) property of ConfigurableJoint")]
    [VisualLogicBlock("targetVelocity", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]

    public class ConfigurableJointtargetVelocitySet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable targetVelocityIn;
        public Variable ConfigurableJointOut;
        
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
            // Sets targetVelocity of ConfigurableJoint
            // targetVelocityIn -> {ConfigurableJoint} -> ConfigurableJointOut

            ConfigurableJoint data1;

            data1 = ConfigurableJointIn.Value as ConfigurableJoint;

            bool result, constresult1;
            constresult1 = true;
            
            result = data1 != null;

            if(result == false)
            {
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
                // Return keeps the parameterless trigger from firing too.
                return;
            }
            else if(result == constresult1)
            {
                // For example, input Vector3(0, 3, 0) sets targetVelocity to (0, 3, 0).
                data1.targetVelocity = (Vector3)targetVelocityIn.Value;

                // Output is the input joint itself, not a copy.
                ConfigurableJointOut.Value = data1;
            }

            // Pin
            ActivateTrigger();
        }
    }
}
