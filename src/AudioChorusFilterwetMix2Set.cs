/*
 * Writes the float in wetMix2In to the wetMix2 of an AudioChorusFilter and passes the filter on
 * through AudioChorusFilterOut. Without a filter, it sets errorMessage, fires "Error" and leaves
 * wetMix2In unread.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute(
        "wetMix2",
        "UnityEngine/AudioChorusFilter",
   	ParentName = "AudioChorusFilter Set"
        )]
    [VisualLogicBlockDescriptionAttribute("Sets wetMix2 (Single) property of AudioChorusFilter")]
    public class AudioChorusFilterwetMix2Set : LogicBlock
    {

        public Variable AudioChorusFilterIn;
        /// <summary>
        /// Must carry a boxed float, as the cast below unboxes it directly.
        /// </summary>
        public Variable wetMix2In;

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

            if (param12 != param11)
            {
               errorMessage.Value = "AudioChorusFilter is NULL";
               ActivateTrigger("Error");
               return;
            }

            if (param12 == param11)
            {
                // A boxed int such as 1 would throw InvalidCastException here; the value must be
                // 1f.
                AudioChorusFilterIn.wetMix2 = (float)this.wetMix2In.Value;
                // Output and input now refer to the same component.
                this.AudioChorusFilterOut.Value = AudioChorusFilterIn;
                ActivateTrigger();
                return;
            }
        }
    }
}
