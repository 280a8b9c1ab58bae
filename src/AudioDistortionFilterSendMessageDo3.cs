/*
 * Runs SendMessage with a method name and explicit send options on a supplied filter, passing no
 * argument to the receivers. In checks the instance and, if it is missing, writes a message and
 * fires Error. Otherwise it sends, copies the name and options to their outputs, stores the
 * instance in result and fires the default trigger. Exit and Error are registered by
 * OnInitializeDefaultData.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
    [VisualLogicBlockDescription("AudioDistortionFilter.SendMessage()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class AudioDistortionFilterSendMessageDo3 : LogicBlock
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
            // A value that is not an AudioDistortionFilter turns into null here.
            var AudioDistortionFilterInValue = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            
            // This also holds for a destroyed filter, through Unity's equality operator.
            if (AudioDistortionFilterInValue == null)
            {
                errorMessage.Value = "AudioDistortionFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Only the filter's own GameObject is searched. The options value is unboxed first:
            // null, or a value of another type, throws there. With RequireReceiver, a missing
            // method makes Unity log an error. With DontRequireReceiver, a missing method is
            // ignored. The default trigger fires either way.
            AudioDistortionFilterInValue.SendMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            // Written after the send, so an exception leaves the outputs as they were.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
             
            result.Value = AudioDistortionFilterInValue; 
            // Fired only after outputs and result are in place.
            ActivateTrigger(); 
        }
    }
}
