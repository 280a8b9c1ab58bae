/*
 * Exposes the Unity BroadcastMessage call, with a method name, one argument and send options, as a
 * visual logic block. When In is entered, it reads the filter instance. If the instance is
 * missing, it writes a message and fires the Error trigger. Otherwise it broadcasts, copies each
 * input into its matching output, stores the instance in result and fires the default trigger.
 * OnInitializeDefaultData registers Exit and Error, so both triggers exist before In can activate
 * them.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
    [VisualLogicBlockDescription("AudioDistortionFilter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class AudioDistortionFilterBroadcastMessageDo : LogicBlock
    {
        /// <summary>
        /// Input slot for the target filter. In treats any value that is not an
        /// AudioDistortionFilter the same as null.
        /// </summary>
        public Variable AudioDistortionFilterIn;

        [Parameter(VariableType.Input, typeof(String), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(String), Name="methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.Input, typeof(object), Name="parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Output, typeof(object), Name="parameter")]
        public Variable parameterOut;
        
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;
        
        /// <summary>
        /// Set to the filter instance only on the success path. After an error it keeps whatever it
        /// held before.
        /// </summary>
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
            // The as cast gives null for a wrong type instead of throwing, so a mistyped input
            // also takes the Error path.
            var AudioDistortionFilterInValue = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            
            // Unity's overloaded equality also reports a destroyed component as null, so a filter
            // destroyed earlier lands here too.
            if (AudioDistortionFilterInValue == null)
            {
                errorMessage.Value = "AudioDistortionFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The broadcast reaches every MonoBehaviour on the filter's GameObject and its
            // children. The casts run first. A method name that is not a string throws
            // InvalidCastException. A null options value, or one that is not the enum (for example
            // a string), throws while unboxing. Either way no output is written.
            AudioDistortionFilterInValue.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
            // Outputs are copied only after the call returns, so if the broadcast throws they keep
            // their previous values.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
             
            result.Value = AudioDistortionFilterInValue; 
            // Fired last, so downstream blocks read outputs and result that are already updated.
            ActivateTrigger(); 
        }
    }
}
