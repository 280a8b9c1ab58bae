/*
 * Sets the feedback of an AudioChorusFilter from feedbackIn and hands the same filter on through
 * AudioChorusFilterOut. When the filter input is null or of another type, it fires "Error" with a
 * message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute(
        "feedback",
        "UnityEngine/AudioChorusFilter",
   	ParentName = "AudioChorusFilter Set"
        )]
    [VisualLogicBlockDescriptionAttribute("Sets feedback (Single) property of AudioChorusFilter")]
    public class AudioChorusFilterfeedbackSet : LogicBlock
    {

        public Variable AudioChorusFilterIn;
        public Variable feedbackIn;

        public Variable AudioChorusFilterOut;

        [Parameter(VariableType.Local, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {

            var param11 = true;

            var AudioChorusFilterIn = this.AudioChorusFilterIn.Value as UnityEngine.AudioChorusFilter;

            var param12 = AudioChorusFilterIn != null;

            // param12 differs from true exactly when the cast produced null.
            if (param12 != param11)
            {
               errorMessage.Value = "AudioChorusFilter is NULL";
               ActivateTrigger("Error");
               return;
            }

            if (param12 == param11)
            {
                // feedbackIn must hold a boxed float; a boxed int or double makes this cast throw
                // InvalidCastException before the property changes.
                AudioChorusFilterIn.feedback = (float)this.feedbackIn.Value;
                // Assigned only after the property write, so chained blocks see the updated
                // filter.
                this.AudioChorusFilterOut.Value = AudioChorusFilterIn;
                ActivateTrigger();
                return;
            }
        }
    }
}
