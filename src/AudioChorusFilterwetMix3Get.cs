/*
 * Copies wetMix3 from the AudioChorusFilter in the input variable into wetmix3Out. A null or
 * non-filter input sets errorMessage and goes to the "Error" trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute(
        "wetMix3",
        "UnityEngine/AudioChorusFilter",
   	ParentName = "AudioChorusFilter Get"
        )]
    [VisualLogicBlockDescriptionAttribute("Return wetMix3 (Single) property of AudioChorusFilter")]
    public class AudioChorusFilterwetMix3Get : LogicBlock
    {

        public Variable AudioChorusFilterIn;

        public Variable wetmix3Out;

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

            // A non-filter value casts to null instead of throwing, so it is reported with the
            // same null message.
            var AudioChorusFilterIn = this.AudioChorusFilterIn.Value as UnityEngine.AudioChorusFilter;

            var param12 = AudioChorusFilterIn != null;

            if (param12 != param11)
            {
               errorMessage.Value = "AudioChorusFilter is NULL";
               // Fired after errorMessage is written, so blocks on the Error path see the message.
               ActivateTrigger("Error");
               return;
            }

            if (param12 == param11)
            {
                // The filter is non-null here, and its float is boxed into the output.
                wetmix3Out.Value = AudioChorusFilterIn.wetMix3;
                ActivateTrigger();
                return;
            }
        }
    }
}
