/*
 * Sets wetMix3 on an AudioChorusFilter from wetMix3In and forwards that filter on
 * AudioChorusFilterOut. A null or non-filter input sets errorMessage and fires "Error" instead,
 * leaving the filter unchanged.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute(
        "wetMix3",
        "UnityEngine/AudioChorusFilter",
   	ParentName = "AudioChorusFilter Set"
        )]
    [VisualLogicBlockDescriptionAttribute("Sets wetMix3 (Single) property of AudioChorusFilter")]
    public class AudioChorusFilterwetMix3Set : LogicBlock
    {

        public Variable AudioChorusFilterIn;
        /// <summary>
        /// Read through an unboxing cast, so only a boxed float works.
        /// </summary>
        public Variable wetMix3In;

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

            // A destroyed filter fails this test as well, through UnityEngine.Object's equality.
            var param12 = AudioChorusFilterIn != null;

            if (param12 != param11)
            {
               errorMessage.Value = "AudioChorusFilter is NULL";
               ActivateTrigger("Error");
               return;
            }

            if (param12 == param11)
            {
                // A null wetMix3In throws NullReferenceException here after the filter check has
                // passed, so no trigger fires.
                AudioChorusFilterIn.wetMix3 = (float)this.wetMix3In.Value;
                // Forwarded only after the write, so chained blocks see the new wetMix3.
                this.AudioChorusFilterOut.Value = AudioChorusFilterIn;
                ActivateTrigger();
                return;
            }
        }
    }
}
