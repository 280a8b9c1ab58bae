/*
 * Broadcasts a method name with no argument on an AudioHighPassFilter, echoes the name to
 * methodNameOut and places the filter in result before firing the default trigger. When the input
 * holds no filter, it writes a fixed text to errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    [Obsolete]
    [VisualLogicBlockDescription("AudioHighPassFilter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioHighPassFilter Instance (AudioHighPassFilter)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class AudioHighPassFilterBroadcastMessageDo2 : LogicBlock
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
            // The single-argument overload sends no value to receivers; the name is cast to
            // string, so null passes through but another type throws before the outputs are set.
            inst.BroadcastMessage(((string)(methodNameIn.Value)));
            methodNameOut.Value = methodNameIn.Value;
            // result holds the same filter reference, so later blocks can chain calls on it.
            result.Value = inst;
            base.ActivateTrigger();
            return;
        }
    }
}
