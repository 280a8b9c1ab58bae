/*
 * Applies a Quaternion from an input variable to the targetRotation of a ConfigurableJoint and
 * republishes the joint on an output. If the joint is missing or destroyed, the error message is
 * set and Error fires with no write; otherwise the parameterless trigger fires after the write.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets targetRotation (Quaternion) property of ConfigurableJoint")]
    [VisualLogicBlock("targetRotation", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]

    public class ConfigurableJointtargetRotationSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable targetRotationIn;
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
            // Sets targetRotation of ConfigurableJoint
            // targetRotationIn -> {ConfigurableJoint} -> ConfigurableJointOut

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
                // The input must hold a Quaternion, such as Quaternion.identity; other values make
                // the cast throw without reaching Error.
                data1.targetRotation = (Quaternion)targetRotationIn.Value;

                // Same joint reference, so chained blocks act on this joint.
                ConfigurableJointOut.Value = data1;
            }

            // Pin
            ActivateTrigger();
        }
    }
}
