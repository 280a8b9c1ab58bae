/*
 * Outputs the targetVelocity of a ConfigurableJoint read from an input variable. A failed as cast
 * or null joint results in the error message and the Error trigger. A valid joint has its Vector3
 * copied to the output before the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{   
    [VisualLogicBlockDescription("Return targetVelocity (Vector3) property of ConfigurableJoint")]
    [VisualLogicBlock("targetVelocity", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
    public class ConfigurableJointtargetVelocityGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable targetvelocityOut;

        /// <summary>
        /// Written only on failure and never reset, so it keeps the last failure text.
        /// </summary>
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
            // ConfigurableJoint -> {targetvelocityOut}

            ConfigurableJoint data1;

            data1 = ConfigurableJointIn.Value as ConfigurableJoint;

            bool result, constresult1;
            constresult1 = true;
            
            result = data1 != null;

            if(result == false)
            {
                // Same text whether the input was empty, destroyed or of another type.
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(result == constresult1)
            {
                targetvelocityOut.Value = data1.targetVelocity;
            }

            // Pin
            ActivateTrigger();
        }
    }
}
