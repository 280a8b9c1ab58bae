/*
 * Wraps Component.GetComponent(Type) as a block. In casts the instance input with as and sends a
 * null to the Error output with a message. Otherwise it looks up a component of the given type on
 * the same GameObject, writes it to result, echoes the type and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("AudioChorusFilter.GetComponent()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    [System.ObsoleteAttribute]
    [VisualLogicBlock("GetComponent", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    public class AudioChorusFilterGetComponentDo : LogicBlock
    {
        /// <summary>
        /// Has no Parameter attribute; a value that is not an AudioChorusFilter becomes null under
        /// as and takes the Error path.
        /// </summary>
        public Variable AudioChorusFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;

        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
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
                // Returning here leaves result and typeOut as an earlier run left them.
                return;
            }

            // Unity returns null when no component of that type exists, and that case still
            // reaches the unnamed trigger rather than Error.
            result.Value = target_AudioChorusFilterIn.GetComponent((System.Type)typeIn.Value);
            // The type is echoed only after the lookup, so it is written on the success path
            // alone.
            typeOut.Value = typeIn.Value;

            ActivateTrigger();
        }
    }
}
