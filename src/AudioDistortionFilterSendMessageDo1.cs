/*
 * Runs SendMessage with a method name and one value on a supplied filter, leaving the send options
 * at Unity's default. In checks the instance and, if it is missing, writes a message and fires
 * Error. Otherwise it sends, echoes the name and value to their outputs, stores the instance in
 * result and fires the default trigger. The triggers are registered in OnInitializeDefaultData.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
    [VisualLogicBlockDescription("AudioDistortionFilter.SendMessage()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [Obsolete]
    public class AudioDistortionFilterSendMessageDo1 : LogicBlock
    {
        public Variable AudioDistortionFilterIn;

        [Parameter(VariableType.Input, typeof(String), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(String), Name="methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.Input, typeof(object), Name="value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name="value")]
        public Variable valueOut;
        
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
            // A value of the wrong type becomes null instead of throwing.
            var AudioDistortionFilterInValue = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            
            // Also true for a filter already destroyed, because of Unity's overloaded equality.
            if (AudioDistortionFilterInValue == null)
            {
                errorMessage.Value = "AudioDistortionFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Limited to the filter's own GameObject. With the default options, a missing receiver
            // makes Unity log an error. A method name that is not a string throws
            // InvalidCastException before the call.
            AudioDistortionFilterInValue.SendMessage((String)methodNameIn.Value, valueIn.Value);
            // Copied after the send, so a throwing call leaves these outputs unchanged.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
             
            result.Value = AudioDistortionFilterInValue; 
            // Activated once every output is written.
            ActivateTrigger(); 
        }
    }
}
