/*
 * Broadcasts a named method with one argument on an AudioHighPassFilter, using the two-argument
 * BroadcastMessage overload. It then copies the method name and argument to their outputs and the
 * filter to result before the default trigger fires. A null or non-filter input skips the
 * broadcast, writes a fixed message to errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    [Obsolete]
    [VisualLogicBlockDescription("AudioHighPassFilter.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioHighPassFilter Instance (AudioHighPassFilter)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    public class AudioHighPassFilterBroadcastMessageDo1 : LogicBlock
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
        [EntryTrigger()]
        public void In()
        {
            // The as cast turns both a null input and a value of another type into null, so both
            // end on the Error path.
            AudioHighPassFilter inst = (AudioHighPassFilterIn.Value as AudioHighPassFilter);
            if (inst == null)
            {
                this.errorMessage.Value = "AudioHighPassFilter Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // A non-string method name throws on the cast; the argument is passed as it is,
            // including null.
            inst.BroadcastMessage(((string)(methodNameIn.Value)), ((object)(parameterIn.Value)));
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = inst;
            base.ActivateTrigger();
            return;
        }
    }
}
