/*
 * SendMessageUpwards block taking a method name and options but no argument. In sends a null or
 * mistyped instance to Error with a message. Otherwise it sends the message up the hierarchy with
 * the chosen options, echoes both inputs, hands the instance to result and fires the unnamed
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescription("AudioChorusFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    public class AudioChorusFilterSendMessageUpwardsDo3 : LogicBlock
    {
        /// <summary>
        /// Cast with as in In, so anything other than an AudioChorusFilter is handled like null.
        /// </summary>
        public Variable AudioChorusFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Cast to SendMessageOptions in In, so this input must hold that enum.
        /// </summary>
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Has no Parameter attribute; it is set to the instance after the message is sent.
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
                // Returning here means no message goes out and no outputs change.
                return;
            }

            // The options choose what happens when nobody handles the call; e.g.
            // DontRequireReceiver lets a missing method pass silently, while RequireReceiver makes
            // Unity log an error.
            target_AudioChorusFilterIn.SendMessageUpwards((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // The options are echoed after the call, unchanged.
            optionsOut.Value = optionsIn.Value;
            result.Value = target_AudioChorusFilterIn;

            ActivateTrigger();
        }
    }
}
