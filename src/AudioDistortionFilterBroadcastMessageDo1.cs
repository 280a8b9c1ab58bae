/*
 * Runs BroadcastMessage with a method name and one argument on a filter taken from the input slot,
 * leaving the send options at Unity's default. In first checks the instance: if it is missing, In
 * writes a message and fires Error. Otherwise it broadcasts, echoes the name and argument to their
 * outputs, stores the instance in result and fires the default trigger. The triggers it fires are
 * registered in OnInitializeDefaultData.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
    [VisualLogicBlockDescription("AudioDistortionFilter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [Obsolete]
    public class AudioDistortionFilterBroadcastMessageDo1 : LogicBlock
    {
        public Variable AudioDistortionFilterIn;

        [Parameter(VariableType.Input, typeof(String), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(String), Name="methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.Input, typeof(object), Name="parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Output, typeof(object), Name="parameter")]
        public Variable parameterOut;
        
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
            // A value of the wrong type becomes null here rather than throwing, so it is handled
            // by the check below.
            var AudioDistortionFilterInValue = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            
            // This check also catches a destroyed filter, because Unity's equality compares it to
            // null as true.
            if (AudioDistortionFilterInValue == null)
            {
                errorMessage.Value = "AudioDistortionFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // With no options argument, Unity requires a receiver: if no component on the
            // GameObject or its children has the method, Unity logs an error. A method name that
            // is not a string throws InvalidCastException before the call.
            AudioDistortionFilterInValue.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value);
            // Copied after the call, so a throwing broadcast leaves the outputs unchanged.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
             
            result.Value = AudioDistortionFilterInValue; 
            // Activated only after every output is set.
            ActivateTrigger(); 
        }
    }
}
