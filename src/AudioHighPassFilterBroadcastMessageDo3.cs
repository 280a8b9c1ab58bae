/*
 * Broadcasts a method name with SendMessageOptions but no argument on an AudioHighPassFilter, then
 * copies the name and options to their outputs and the filter to result before the default trigger
 * fires. With no filter in the input, it sets errorMessage to a fixed text and takes the Error
 * trigger without broadcasting.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    [Obsolete]
    [VisualLogicBlockDescription("AudioHighPassFilter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioHighPassFilter Instance (AudioHighPassFilter)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    public class AudioHighPassFilterBroadcastMessageDo3 : LogicBlock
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
            // The options cast unboxes a SendMessageOptions value, so a null options input throws
            // here; the name cast lets null through but throws on a non-string.
            inst.BroadcastMessage(((string)(methodNameIn.Value)), ((SendMessageOptions)(optionsIn.Value)));
            methodNameOut.Value = methodNameIn.Value;
            // The options output gets the same boxed value that came in, not a value read back
            // from the filter.
            optionsOut.Value = optionsIn.Value;
            result.Value = inst;
            base.ActivateTrigger();
            return;
        }
    }
}
