/*
 * Sets the hideFlags property of an AudioChorusFilter from a block input. In sends a null or
 * mistyped instance to Error with a message. Otherwise it assigns the flags, passes the instance
 * to AudioChorusFilterOut and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [System.ObsoleteAttribute]
    [VisualLogicBlock("hideFlags", "UnityEngine/AudioChorusFilter", ParentName = "[Inherited] AudioChorusFilter Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of AudioChorusFilter")]
    public class AudioChorusFilterhideFlagsSet : LogicBlock
    {
        /// <summary>
        /// Converted with as in In, so a wrong type and null both go to Error.
        /// </summary>
        public Variable AudioChorusFilterIn;
        [Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;

        /// <summary>
        /// Has no Parameter attribute and returns the same instance after the flags are set.
        /// </summary>
        public Variable AudioChorusFilterOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Compared against !error below; it holds true and is never changed.
            bool check = true;
            UnityEngine.AudioChorusFilter target_AudioChorusFilterIn = AudioChorusFilterIn.Value as UnityEngine.AudioChorusFilter;
            bool error = target_AudioChorusFilterIn == null;
            if (error)
            {
                errorMessage.Value = "AudioChorusFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Reached only when error is false, so !error equals check and this branch always
            // runs.
            if (!error == check)
            {
                // The unboxing cast needs a HideFlags value in hideFlagsIn; e.g.
                // HideFlags.HideInInspector hides the component from the Inspector.
                target_AudioChorusFilterIn.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;

                AudioChorusFilterOut.Value = target_AudioChorusFilterIn;

                ActivateTrigger();
            }
        }
    }

}
