/*
 * Returns the yDrive JointDrive of a ConfigurableJoint via an output variable. On a null or
 * wrong-typed input only the error message and Error trigger result. On a valid joint the drive is
 * stored before the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{   
    [VisualLogicBlockDescription("Return yDrive (JointDrive) property of ConfigurableJoint")]
    [VisualLogicBlock("yDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
    public class ConfigurableJointyDriveGet : LogicBlock
    {
        /// <summary>
        /// Must hold a ConfigurableJoint; the as cast nulls other types.
        /// </summary>
        public Variable ConfigurableJointIn;
        public Variable ydriveOut;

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
            // ConfigurableJoint -> {ydriveOut}

            ConfigurableJoint data1;

            data1 = ConfigurableJointIn.Value as ConfigurableJoint;

            bool result, constresult1;
            constresult1 = true;
            
            result = data1 != null;

            if(result == false)
            {
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
                // Returning skips the later parameterless trigger.
                return;
            }
            else if(result == constresult1)
            {
                // The output holds a copy of the struct, not a live view of the joint's drive.
                ydriveOut.Value = data1.yDrive;
            }

            // Pin
            ActivateTrigger();
        }
    }
}
