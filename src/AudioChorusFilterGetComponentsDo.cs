/*
 * Wraps GetComponents(Type) as a block. In rejects a null or mistyped instance through the Error
 * output. Otherwise it writes to result every component of the given type on the same GameObject
 * as a Component array, echoes the type and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponents", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [VisualLogicBlockDescription("AudioChorusFilter.GetComponents()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    [System.ObsoleteAttribute]
    public class AudioChorusFilterGetComponentsDo : LogicBlock
    {
        /// <summary>
        /// Converted with as, so a wrong type and null share the Error path.
        /// </summary>
        public Variable AudioChorusFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;

        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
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
                // Leaves result and typeOut unwritten when the instance is missing.
                return;
            }

            // Unity returns an empty array, not null, when no component matches; e.g. two attached
            // colliders with type Collider give a two-element array.
            result.Value = target_AudioChorusFilterIn.GetComponents((System.Type)typeIn.Value);
            typeOut.Value = typeIn.Value;

            // Reached for empty and non-empty results alike.
            ActivateTrigger();
        }
    }

}
