/*
 * Reads feedback from the AudioChorusFilter in AudioChorusFilterIn and stores it in feedbackOut.
 * If that input holds no filter, it records an error message and fires "Error" instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute(
        "feedback",
        "UnityEngine/AudioChorusFilter",
   	ParentName = "AudioChorusFilter Get"
        )]
    [VisualLogicBlockDescriptionAttribute("Return feedback (Single) property of AudioChorusFilter")]
    public class AudioChorusFilterfeedbackGet : LogicBlock
    {

        public Variable AudioChorusFilterIn;

        public Variable feedbackOut;

        [Parameter(VariableType.Local, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // "Exit" and "Error" are the two registered trigger names; the success path calls
            // ActivateTrigger without a name.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {

            var param11 = true;

            var AudioChorusFilterIn = this.AudioChorusFilterIn.Value as UnityEngine.AudioChorusFilter;

            // Equality goes through UnityEngine.Object, so a destroyed filter is treated as null
            // too.
            var param12 = AudioChorusFilterIn != null;

            if (param12 != param11)
            {
               errorMessage.Value = "AudioChorusFilter is NULL";
               ActivateTrigger("Error");
               return;
            }

            if (param12 == param11)
            {
                // The float is boxed into feedbackOut.Value for downstream blocks.
                feedbackOut.Value = AudioChorusFilterIn.feedback;
                ActivateTrigger();
                return;
            }
        }
    }
}
