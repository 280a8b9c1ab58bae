/*
 * Runs BroadcastMessage with a method name and explicit send options, passing no argument to the
 * receiving methods. In checks the filter from the input slot and, if it is missing, writes a
 * message and fires Error. Otherwise it broadcasts, copies the name and options to their outputs,
 * stores the instance in result and fires the default trigger. Exit and Error come from
 * OnInitializeDefaultData.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
    [VisualLogicBlockDescription("AudioDistortionFilter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class AudioDistortionFilterBroadcastMessageDo3 : LogicBlock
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
            // Yields null for a value of the wrong type, which the next check routes to Error.
            var AudioDistortionFilterInValue = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            
            // A destroyed filter also compares equal to null through Unity's operator.
            if (AudioDistortionFilterInValue == null)
            {
                errorMessage.Value = "AudioDistortionFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The options value is unboxed before the call. Null, or a value of another type such
            // as a string, throws at that point. With DontRequireReceiver, a missing method is
            // silently ignored. With RequireReceiver, Unity logs an error for it. In both cases
            // the default trigger still fires.
            AudioDistortionFilterInValue.BroadcastMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            // Outputs are copied after the broadcast, so an exception in the casts or the call
            // leaves them as they were.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
             
            result.Value = AudioDistortionFilterInValue; 
            // Fired only once the outputs and result are in place.
            ActivateTrigger(); 
        }
    }
}
