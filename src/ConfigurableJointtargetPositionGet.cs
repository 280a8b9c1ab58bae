/*
 * Exposes the targetPosition of a ConfigurableJoint as an output variable. The joint is pulled
 * from the input with an as cast. A failed cast or null joint sets the error message and fires
 * Error, while a valid joint has its Vector3 stored before the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{   
    [VisualLogicBlockDescription("Return targetPosition (Vector3) property of ConfigurableJoint")]
    [VisualLogicBlock("targetPosition", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
    public class ConfigurableJointtargetPositionGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable targetpositionOut;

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
            // ConfigurableJoint -> {targetpositionOut}

            ConfigurableJoint data1;

            data1 = ConfigurableJointIn.Value as ConfigurableJoint;

            bool result, constresult1;
            constresult1 = true;
            
            result = data1 != null;

            if(result == false)
            {
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
                // Returning skips the parameterless trigger, so Error is the only output fired on
                // failure.
                return;
            }
            else if(result == constresult1)
            {
                // The Vector3 is copied, so the output is a snapshot of the current target.
                targetpositionOut.Value = data1.targetPosition;
            }

            // Pin
            ActivateTrigger();
        }
    }
}
