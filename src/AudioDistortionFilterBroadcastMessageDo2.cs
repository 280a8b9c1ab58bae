/*
 * Runs BroadcastMessage with only a method name, so the target methods receive no argument and
 * Unity's default options apply. In checks the filter instance from the input slot. If it is
 * missing, In writes a message and fires Error. Otherwise it broadcasts, echoes the method name,
 * stores the instance in result and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
    [VisualLogicBlockDescription("AudioDistortionFilter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [Obsolete]
    public class AudioDistortionFilterBroadcastMessageDo2 : LogicBlock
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
            // The as cast turns a value of any other type into null, which sends it down the Error
            // path.
            var AudioDistortionFilterInValue = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            
            // Unity's equality also makes a destroyed filter compare equal to null here.
            if (AudioDistortionFilterInValue == null)
            {
                // Written before Error fires, so blocks wired to Error can read the message.
                errorMessage.Value = "AudioDistortionFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Reaches the GameObject and its children. A method name value that is not a string
            // throws InvalidCastException, before any output is written.
            AudioDistortionFilterInValue.BroadcastMessage((String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
             
            // Left untouched on the Error path, where it keeps its previous value.
            result.Value = AudioDistortionFilterInValue; 
            ActivateTrigger(); 
        }
    }
}
