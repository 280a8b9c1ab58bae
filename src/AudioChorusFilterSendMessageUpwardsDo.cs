/*
 * Wraps SendMessageUpwards with a method name, an argument and options as a block. In sends a null
 * or mistyped instance to Error with a message. Otherwise it asks Unity to call the named method
 * on the scripts of this GameObject and each of its ancestors. It then echoes all three inputs,
 * puts the instance itself in result and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("AudioChorusFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [System.ObsoleteAttribute]
    public class AudioChorusFilterSendMessageUpwardsDo : LogicBlock
    {
        /// <summary>
        /// Cast with as, so any other type is handled like null.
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
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Has no Parameter attribute and receives the instance itself after the message is sent,
        /// not a return value.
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
                // Returning early means no message is sent and no output is written.
                return;
            }

            // valueIn is passed as the single argument of the called method; e.g. methodName
            // "OnHit" and value 5 call OnHit(5) on receivers up the hierarchy. With
            // RequireReceiver Unity logs an error when no receiver exists, while
            // DontRequireReceiver stays silent.
            target_AudioChorusFilterIn.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Hands the same filter on so a following block can keep working on it.
            result.Value = target_AudioChorusFilterIn;

            ActivateTrigger();
        }
    }
}
