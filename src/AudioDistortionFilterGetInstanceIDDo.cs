/*
 * Reads the Unity instance ID of a supplied filter into result. In checks the instance first: if
 * it is missing, In writes a message and fires Error. Otherwise it stores the ID and fires the
 * default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetInstanceID", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
    [VisualLogicBlockDescription("AudioDistortionFilter.GetInstanceID()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [Obsolete]
    public class AudioDistortionFilterGetInstanceIDDo : LogicBlock
    {
        public Variable AudioDistortionFilterIn;

        [Parameter(VariableType.Output, typeof(Int32), Name = "result")]
        public Variable result;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            // Add the output trigger for "Exit" 
            RegisterOutputTrigger("Exit");
            // Add the output trigger for "Error" 
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Anything other than an AudioDistortionFilter becomes null here and takes the Error
            // path.
            var AudioDistortionFilterInValue = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            
            // A destroyed filter also counts as null under Unity's equality, so it never reaches
            // GetInstanceID.
            if (AudioDistortionFilterInValue == null)
            {
                // Set before Error fires, so the Error branch can read it.
                errorMessage.Value = "AudioDistortionFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

             
            // An int identifying this object. On the Error path result is not written and keeps
            // its previous value.
            result.Value = AudioDistortionFilterInValue.GetInstanceID(); 
            ActivateTrigger(); 
        }
    }
}
