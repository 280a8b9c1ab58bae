/*
 * Runs SendMessageUpwards with a method name and explicit send options on a supplied filter,
 * passing no argument to the receivers. In checks the instance and, if it is missing, writes a
 * message and fires Error. Otherwise it sends, copies the name and options to their outputs,
 * stores the instance in result and fires the default trigger. The triggers come from
 * OnInitializeDefaultData.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
    [VisualLogicBlockDescription("AudioDistortionFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class AudioDistortionFilterSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable AudioDistortionFilterIn;

        [Parameter(VariableType.Input, typeof(String), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(String), Name="methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;
        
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
            // The as cast turns a wrong-typed value into null rather than throwing.
            var AudioDistortionFilterInValue = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            
            // A destroyed filter also compares equal to null here, through Unity's operator.
            if (AudioDistortionFilterInValue == null)
            {
                errorMessage.Value = "AudioDistortionFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Travels from the filter's GameObject up through every ancestor. The options value is
            // unboxed first: null, or a value of another type, throws there. With
            // DontRequireReceiver, a missing method is ignored. With RequireReceiver, Unity logs
            // an error. The default trigger still fires.
            AudioDistortionFilterInValue.SendMessageUpwards((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            // Copied after the call, so a throwing send leaves the outputs unchanged.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
             
            result.Value = AudioDistortionFilterInValue; 
            // Fired last, once outputs and result are set.
            ActivateTrigger(); 
        }
    }
}
