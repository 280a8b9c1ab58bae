/*
 * Writes a JointDrive from an input variable into the xDrive of a ConfigurableJoint and forwards
 * the joint on an output. A missing joint leads only to the error message and Error. On success
 * the drive is written, the joint output, then the parameterless trigger fired.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets xDrive (JointDrive) property of ConfigurableJoint")]
    [VisualLogicBlock("xDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]

    public class ConfigurableJointxDriveSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable xDriveIn;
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
            // Sets xDrive of ConfigurableJoint
            // xDriveIn -> {ConfigurableJoint} -> ConfigurableJointOut

            ConfigurableJoint data1;

            data1 = ConfigurableJointIn.Value as ConfigurableJoint;

            bool result, constresult1;
            // Always true, so this branch runs whenever the check passes.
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
                // The whole drive struct is replaced; a value that cannot be cast to JointDrive
                // throws instead of reaching Error.
                data1.xDrive = (JointDrive)xDriveIn.Value;

                ConfigurableJointOut.Value = data1;
            }

            // Pin
            ActivateTrigger();
        }
    }
}
