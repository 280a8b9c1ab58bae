/*
 * Calls BroadcastMessage on an AudioHighPassFilter with a method name, an argument and
 * SendMessageOptions taken from the input variables. It then echoes all three inputs to their
 * matching outputs and puts the filter itself in result before firing the default trigger. A
 * missing filter sets errorMessage to a fixed text and fires Error without broadcasting. Each
 * input port shares its display name with an output port and differs from it only in its
 * VariableType.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    [Obsolete]
    [VisualLogicBlockDescription("AudioHighPassFilter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioHighPassFilter Instance (AudioHighPassFilter)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    public class AudioHighPassFilterBroadcastMessageDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable AudioHighPassFilterIn;
        public Variable result;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Out, typeof(object), Name = "parameter")]
        public Variable parameterOut;
        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        [EntryTrigger()]
        public void In()
        {
            AudioHighPassFilter inst = (AudioHighPassFilterIn.Value as AudioHighPassFilter);
            if (inst == null)
            {
                this.errorMessage.Value = "AudioHighPassFilter Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // The string cast accepts null but throws on another type, and the SendMessageOptions
            // cast unboxes, so a null options value throws before any output is written.
            inst.BroadcastMessage(((string)(methodNameIn.Value)), ((object)(parameterIn.Value)), ((SendMessageOptions)(optionsIn.Value)));
            // Outputs are filled only after the broadcast returns, so a call that throws leaves
            // them untouched.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = inst;
            base.ActivateTrigger();
            return;
        }
    }
}
