/*
 * Runs SendMessageUpwards with only a method name on a supplied filter, so the receivers get no
 * argument and Unity's default options apply. In checks the instance and, if it is missing, writes
 * a message and fires Error. Otherwise it sends, echoes the method name, stores the instance in
 * result and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
    [VisualLogicBlockDescription("AudioDistortionFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [Obsolete]
    public class AudioDistortionFilterSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable AudioDistortionFilterIn;

        [Parameter(VariableType.Input, typeof(String), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(String), Name="methodName")]
        public Variable methodNameOut;
        
        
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
            // Yields null for any value of another type, which the check below routes to Error.
            var AudioDistortionFilterInValue = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            
            // Unity's overloaded equality also counts a destroyed filter as null.
            if (AudioDistortionFilterInValue == null)
            {
                // Set before Error fires, so blocks on that branch can read it.
                errorMessage.Value = "AudioDistortionFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Reaches MonoBehaviours on the filter's GameObject and on each of its ancestors. A
            // method name value that is not a string throws InvalidCastException before any output
            // is written.
            AudioDistortionFilterInValue.SendMessageUpwards((String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
             
            result.Value = AudioDistortionFilterInValue; 
            ActivateTrigger(); 
        }
    }
}
