/*
 * Reads the angularZLimit of a ConfigurableJoint held in an input variable and stores it in an
 * output variable. In either fires Error with a message and returns, or stores the limit and then
 * fires the parameterless trigger, so each call fires one output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{   
    [VisualLogicBlockDescription("Return angularZLimit (SoftJointLimit) property of ConfigurableJoint")]
    [VisualLogicBlock("angularZLimit", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
    public class ConfigurableJointangularZLimitGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable angularzlimitOut;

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
            // ConfigurableJoint -> {angularzlimitOut}

            ConfigurableJoint data1;

            // Input of any other type also becomes null here and reports the same NULL message.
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
                // SoftJointLimit is a struct, so the output holds a copy of the current limit.
                angularzlimitOut.Value = data1.angularZLimit;
            }

            // Pin
            ActivateTrigger();
        }
    }
}
