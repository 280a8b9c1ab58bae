/*
 * Copies a Vector3 from an input variable into the targetPosition of a ConfigurableJoint and
 * outputs the joint for chaining. Without a valid joint it only sets the error message and fires
 * Error. The write, the output assignment and the parameterless trigger run in that order.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets targetPosition (Vector3) property of ConfigurableJoint")]
    [VisualLogicBlock("targetPosition", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]

    public class ConfigurableJointtargetPositionSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable targetPositionIn;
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
            // Sets targetPosition of ConfigurableJoint
            // targetPositionIn -> {ConfigurableJoint} -> ConfigurableJointOut

            ConfigurableJoint data1;

            // A non-joint input becomes null here and is reported as NULL.
            data1 = ConfigurableJointIn.Value as ConfigurableJoint;

            bool result, constresult1;
            constresult1 = true;
            
            result = data1 != null;

            if(result == false)
            {
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(result == constresult1)
            {
                // For example, input Vector3(1, 0, 0) sets targetPosition to (1, 0, 0); an input
                // that cannot be cast to Vector3 throws instead of reaching Error.
                data1.targetPosition = (Vector3)targetPositionIn.Value;

                ConfigurableJointOut.Value = data1;
            }

            // Pin
            ActivateTrigger();
        }
    }
}
