/*
 * Two-input SendMessageUpwards block with a method name and one argument. In sends a null or
 * mistyped instance to Error. Otherwise it sends the message up through this GameObject and its
 * ancestors, echoes both inputs, passes the instance to result and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("AudioChorusFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [System.ObsoleteAttribute]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    public class AudioChorusFilterSendMessageUpwardsDo1 : LogicBlock
    {
        /// <summary>
        /// Converted with as, so a non-AudioChorusFilter value takes the Error path.
        /// </summary>
        public Variable AudioChorusFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Has no Parameter attribute and carries the instance out after the call.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.AudioChorusFilter target_AudioChorusFilterIn = AudioChorusFilterIn.Value as UnityEngine.AudioChorusFilter;
            if (target_AudioChorusFilterIn == null)
            {
                errorMessage.Value = "AudioChorusFilter Instance is NULL";
                ActivateTrigger("Error");
                // The return skips sending, so no receiver is called when the instance is missing.
                return;
            }

            // Without an options argument Unity uses RequireReceiver, so it logs an error if no
            // script on the GameObject or its ancestors has the method.
            target_AudioChorusFilterIn.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // The argument is echoed as the same object reference that was sent.
            valueOut.Value = valueIn.Value;
            result.Value = target_AudioChorusFilterIn;

            // Fired after the message has been delivered and all outputs written.
            ActivateTrigger();
        }
    }
}
