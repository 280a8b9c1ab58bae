/*
 * Applies the float in rateIn to the rate of an AudioChorusFilter and republishes the filter
 * through AudioChorusFilterOut. A null or non-filter input leads to an error message and the
 * "Error" trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute(
        "rate",
        "UnityEngine/AudioChorusFilter",
   	ParentName = "AudioChorusFilter Set"
        )]
    [VisualLogicBlockDescriptionAttribute("Sets rate (Single) property of AudioChorusFilter")]
    public class AudioChorusFilterrateSet : LogicBlock
    {

        public Variable AudioChorusFilterIn;
        /// <summary>
        /// Read by an unboxing cast, so it has to hold a boxed float.
        /// </summary>
        public Variable rateIn;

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
                // A null rateIn throws NullReferenceException and a boxed double throws
                // InvalidCastException, both after the filter check has passed.
                AudioChorusFilterIn.rate = (float)this.rateIn.Value;
                // This is the same reference as the input, so chained blocks see the new rate.
                this.AudioChorusFilterOut.Value = AudioChorusFilterIn;
                ActivateTrigger();
                return;
            }
        }
    }
}
