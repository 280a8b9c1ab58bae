/*
 * Reads wetMix2 from an AudioChorusFilter into wetmix2Out. When the filter input is null or holds
 * another type, it writes an error message and fires "Error" instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute(
        "wetMix2",
        "UnityEngine/AudioChorusFilter",
   	ParentName = "AudioChorusFilter Get"
        )]
    [VisualLogicBlockDescriptionAttribute("Return wetMix2 (Single) property of AudioChorusFilter")]
    public class AudioChorusFilterwetMix2Get : LogicBlock
    {

        public Variable AudioChorusFilterIn;

        public Variable wetmix2Out;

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

            // True only for a live filter, since a destroyed one compares equal to null under
            // UnityEngine.Object's operator.
            var param12 = AudioChorusFilterIn != null;

            if (param12 != param11)
            {
               errorMessage.Value = "AudioChorusFilter is NULL";
               ActivateTrigger("Error");
               return;
            }

            // The false case returned above, so this branch runs whenever it is reached.
            if (param12 == param11)
            {
                // The float is boxed into the output before the unnamed trigger fires.
                wetmix2Out.Value = AudioChorusFilterIn.wetMix2;
                ActivateTrigger();
                return;
            }
        }
    }
}
