/*
 * Writes a SoftJointLimit from an input variable into the angularZLimit of a ConfigurableJoint,
 * then passes the same joint to an output so further blocks can chain on it. A missing joint sets
 * the error message and fires Error instead; otherwise the parameterless trigger fires after the
 * write.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets angularZLimit (SoftJointLimit) property of ConfigurableJoint")]
    [VisualLogicBlock("angularZLimit", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]

    public class ConfigurableJointangularZLimitSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable angularZLimitIn;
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
            // Sets angularZLimit of ConfigurableJoint
            // angularZLimitIn -> {ConfigurableJoint} -> ConfigurableJointOut

            ConfigurableJoint data1;

            data1 = ConfigurableJointIn.Value as ConfigurableJoint;

            bool result, constresult1;
            // Always true, so the else-if below acts as a plain else whenever the joint check
            // passes.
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
                // The cast throws if the input holds no SoftJointLimit, and that path fires no
                // Error trigger.
                data1.angularZLimit = (SoftJointLimit)angularZLimitIn.Value;

                ConfigurableJointOut.Value = data1;
            }

            // Pin
            ActivateTrigger();
        }
    }
}
