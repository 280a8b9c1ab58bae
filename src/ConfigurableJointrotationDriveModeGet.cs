/*
 * Returns the rotationDriveMode of a ConfigurableJoint through an output variable. The joint comes
 * from the input variable by an as cast and is checked against null. On failure only the error
 * message and Error trigger are produced; on success the enum is stored before the parameterless
 * trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{   
    [VisualLogicBlockDescription("Return rotationDriveMode (RotationDriveMode) property of ConfigurableJoint")]
    [VisualLogicBlock("rotationDriveMode", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
    public class ConfigurableJointrotationDriveModeGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable rotationdrivemodeOut;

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
            // ConfigurableJoint -> {rotationdrivemodeOut}

            ConfigurableJoint data1;

            data1 = ConfigurableJointIn.Value as ConfigurableJoint;

            bool result, constresult1;
            constresult1 = true;
            
            // The comparison uses UnityEngine.Object equality, so a destroyed joint also counts as
            // null.
            result = data1 != null;

            if(result == false)
            {
                // Not cleared on success, so it keeps the last failure text.
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(result == constresult1)
            {
                rotationdrivemodeOut.Value = data1.rotationDriveMode;
            }

            // Pin
            ActivateTrigger();
        }
    }
}
