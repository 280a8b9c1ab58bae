/*
 * Wraps GetComponentsInChildren(Type) as a block. In sends a null or mistyped instance to Error
 * with a message. Otherwise it collects the matching components from the GameObject and its
 * children into a Component array, echoes t and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.ObsoleteAttribute]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Do")]
    [VisualLogicBlockDescription("AudioChorusFilter.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - AudioChorusFilter Instance (AudioChorusFilter)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    public class AudioChorusFilterGetComponentsInChildrenDo : LogicBlock
    {
        /// <summary>
        /// Cast with as in In, so a value of another type is treated as null.
        /// </summary>
        public Variable AudioChorusFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(System.Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
        public Variable tOut;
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
                // Returning here skips the search and leaves result and tOut unchanged.
                return;
            }

            // This overload leaves out components on inactive children and returns an empty array
            // when nothing matches.
            result.Value = target_AudioChorusFilterIn.GetComponentsInChildren((System.Type)tIn.Value);
            tOut.Value = tIn.Value;

            // Fired for any search result, including an empty one.
            ActivateTrigger();
        }
    }
}
