/*
 * Simplest SendMessageUpwards block, taking only a method name. In routes a null or mistyped
 * instance to Error with a message. Otherwise it calls the named method, with no argument, on
 * scripts of this GameObject and its ancestors. It then echoes the name, passes the instance to
 * result and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescription("AudioChorusFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class AudioChorusFilterSendMessageUpwardsDo2 : LogicBlock
    {
        /// <summary>
        /// Cast with as, so a value of another type counts as null.
        /// </summary>
        public Variable AudioChorusFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Has no Parameter attribute and gets the instance itself as a pass-through.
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
                // Nothing is sent and no output is written on this path.
                return;
            }

            // No argument and default options, so Unity requires a receiver and logs an error if
            // none of the scripts up the hierarchy defines the method.
            target_AudioChorusFilterIn.SendMessageUpwards((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = target_AudioChorusFilterIn;

            // Fired once the call returns.
            ActivateTrigger();
        }
    }
}
