/*
 * Assigns a JointDrive from an input variable to the yDrive of a ConfigurableJoint and forwards
 * the joint on an output. Invalid joints produce the error message and Error with no write. Valid
 * ones are written, output, and followed by the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets yDrive (JointDrive) property of ConfigurableJoint")]
    [VisualLogicBlock("yDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]

    public class ConfigurableJointyDriveSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable yDriveIn;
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
            // Sets yDrive of ConfigurableJoint
            // yDriveIn -> {ConfigurableJoint} -> ConfigurableJointOut

            ConfigurableJoint data1;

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
                // A JointDrive read earlier by the yDrive Get block can be edited and written back
                // here; other input types make the cast throw.
                data1.yDrive = (JointDrive)yDriveIn.Value;

                // Same reference as ConfigurableJointIn.
                ConfigurableJointOut.Value = data1;
            }

            // Pin
            ActivateTrigger();
        }
    }
}
