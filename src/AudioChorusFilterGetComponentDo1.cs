/*
 * Same flow as the Type-based GetComponent block, but the component is named by a string. A null
 * or mistyped instance goes to Error with a message. Otherwise result receives the lookup and
 * typeOut echoes the name before the unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("AudioChorusFilter.GetComponent()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    [System.ObsoleteAttribute]
    [VisualLogicBlock("GetComponent", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    public class AudioChorusFilterGetComponentDo1 : LogicBlock
    {
        /// <summary>
        /// Cast with as in In, so a value of any other type is handled like null.
        /// </summary>
        public Variable AudioChorusFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "type")]
        public Variable typeIn;

        [Parameter(VariableType.Out, typeof(string), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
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
                // Stops before the lookup, leaving result and typeOut untouched.
                return;
            }

            // The string overload looks the component up by its type name; e.g. "AudioSource"
            // yields that component or null if none is attached.
            result.Value = target_AudioChorusFilterIn.GetComponent((string)typeIn.Value);
            typeOut.Value = typeIn.Value;

            // Fired even when result is null; only a missing instance uses Error.
            ActivateTrigger();
        }
    }
}
