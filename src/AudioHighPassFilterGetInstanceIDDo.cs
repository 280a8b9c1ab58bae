/*
 * Reads the instance ID of an AudioHighPassFilter through GetInstanceID and writes it to result
 * before firing the default trigger. If the input does not hold a filter, it sets errorMessage to
 * a fixed message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetInstanceID", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    [Obsolete]
    [VisualLogicBlockDescription("AudioHighPassFilter.GetInstanceID()\r\n\r\nInput parameters:\r\n - AudioHighPassFilter Instance (AudioHighPassFilter)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    public class AudioHighPassFilterGetInstanceIDDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        public Variable AudioHighPassFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(Int32), Name = "result")]
        public Variable result;
        [EntryTrigger()]
        public void In()
        {
            // The as cast yields null for both a null input and a value of another type, sending
            // either to the Error path with no result written.
            AudioHighPassFilter inst = (AudioHighPassFilterIn.Value as AudioHighPassFilter);
            if (inst == null)
            {
                this.errorMessage.Value = "AudioHighPassFilter Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            result.Value = inst.GetInstanceID();
            base.ActivateTrigger();
            return;
        }
    }
}
