/*
 * Wraps GetComponentInChildren(Type) as a block. In checks the instance input with as and sends
 * null to Error with a message. Otherwise it searches the instance's GameObject and its children
 * for the first component of type t, writes it to result, echoes t and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescription("AudioChorusFilter.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    public class AudioChorusFilterGetComponentInChildrenDo : LogicBlock
    {
        /// <summary>
        /// Anything that is not an AudioChorusFilter becomes null under as and goes to Error.
        /// </summary>
        public Variable AudioChorusFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;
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
                // The return keeps result and tOut from being written on the error path.
                return;
            }

            // This overload skips inactive children and returns null when nothing matches, which
            // still ends at the unnamed trigger.
            result.Value = target_AudioChorusFilterIn.GetComponentInChildren((System.Type)tIn.Value);
            // Echoes t so later blocks can reuse the same type.
            tOut.Value = tIn.Value;

            ActivateTrigger();
        }
    }
}
