/*
 * Reads the xDrive JointDrive of a ConfigurableJoint and stores it in an output variable. A null
 * or non-joint input fires Error with a fixed message and stops; otherwise the drive is stored and
 * the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{   
    [VisualLogicBlockDescription("Return xDrive (JointDrive) property of ConfigurableJoint")]
    [VisualLogicBlock("xDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
    public class ConfigurableJointxDriveGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable xdriveOut;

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
            // ConfigurableJoint -> {xdriveOut}

            ConfigurableJoint data1;

            data1 = ConfigurableJointIn.Value as ConfigurableJoint;

            bool result, constresult1;
            constresult1 = true;
            
            // UnityEngine.Object equality makes a destroyed joint fail this check too.
            result = data1 != null;

            if(result == false)
            {
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(result == constresult1)
            {
                // JointDrive is a struct, so editing the output does not change the joint until a
                // Set block writes it back.
                xdriveOut.Value = data1.xDrive;
            }

            // Pin
            ActivateTrigger();
        }
    }
}
