/*
 * Runs SendMessage with only a method name on a supplied filter, so the receivers get no argument
 * and Unity's default options apply. In checks the instance first and, if it is missing, writes a
 * message and fires Error. Otherwise it sends, echoes the method name, stores the instance in
 * result and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
    [VisualLogicBlockDescription("AudioDistortionFilter.SendMessage()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [Obsolete]
    public class AudioDistortionFilterSendMessageDo2 : LogicBlock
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
            // The as cast returns null for a value of another type, so it too goes to Error.
            var AudioDistortionFilterInValue = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            
            // Unity's equality also reports a destroyed filter as null here.
            if (AudioDistortionFilterInValue == null)
            {
                // Stored before Error fires, so the Error branch can read it.
                errorMessage.Value = "AudioDistortionFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Targets only components on the filter's own GameObject. A method name value that is
            // not a string throws InvalidCastException before any output changes.
            AudioDistortionFilterInValue.SendMessage((String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
             
            // On the Error path this is skipped and result keeps its earlier value.
            result.Value = AudioDistortionFilterInValue; 
            ActivateTrigger(); 
        }
    }
}
