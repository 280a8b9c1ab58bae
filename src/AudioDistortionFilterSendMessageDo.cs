/*
 * Exposes the Unity SendMessage call, with a method name, one value and send options, as a visual
 * logic block. When In is entered, it checks the filter from the input slot. If the filter is
 * missing, In writes a message and fires Error. Otherwise it sends the message, copies each input
 * to its matching output, stores the instance in result and fires the default trigger.
 * OnInitializeDefaultData registers the Exit and Error triggers used by In.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
    [VisualLogicBlockDescription("AudioDistortionFilter.SendMessage()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class AudioDistortionFilterSendMessageDo : LogicBlock
    {
        /// <summary>
        /// The target filter. In treats a non-AudioDistortionFilter value the same as null.
        /// </summary>
        public Variable AudioDistortionFilterIn;

        [Parameter(VariableType.Input, typeof(String), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(String), Name="methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.Input, typeof(object), Name="value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(object), Name="value")]
        public Variable valueOut;
        
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;
        
        /// <summary>
        /// Receives the filter instance on success. It is not touched on the Error path.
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
            // The as cast gives null for a wrong type rather than throwing.
            var AudioDistortionFilterInValue = AudioDistortionFilterIn.Value as UnityEngine.AudioDistortionFilter;
            
            // Unity's equality also treats a destroyed filter as null, so both cases fire Error
            // here.
            if (AudioDistortionFilterInValue == null)
            {
                errorMessage.Value = "AudioDistortionFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Reaches only the MonoBehaviours on the filter's own GameObject, not its children or
            // parents. Before the call, a method name that is not a string throws
            // InvalidCastException. A null options value, or one that is not the enum, throws
            // while unboxing.
            AudioDistortionFilterInValue.SendMessage((String)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
            // Outputs follow the call, so when the call throws they keep their old values.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = AudioDistortionFilterInValue; 
            // Fired after all outputs and result are set.
            ActivateTrigger(); 
        }
    }
}
