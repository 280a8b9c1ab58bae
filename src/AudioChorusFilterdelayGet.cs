/*
 * Copies the delay value of an AudioChorusFilter from the input variable into delayOut. When no
 * filter is supplied, it sets an error message and fires "Error" instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute(
        "delay",
        "UnityEngine/AudioChorusFilter",
   	ParentName = "AudioChorusFilter Get"
        )]
    [VisualLogicBlockDescriptionAttribute("Return delay (Single) property of AudioChorusFilter")]
    public class AudioChorusFilterdelayGet : LogicBlock
    {

        public Variable AudioChorusFilterIn;

        public Variable delayOut;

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

            // The comparison uses UnityEngine.Object equality, so a destroyed filter also counts
            // as null here.
            var param12 = AudioChorusFilterIn != null;

            if (param12 != param11)
            {
               errorMessage.Value = "AudioChorusFilter is NULL";
               ActivateTrigger("Error");
               return;
            }

            // Since param12 is a bool and the mismatch case returned above, this test always holds
            // when reached.
            if (param12 == param11)
            {
                // The float read from the component is boxed into delayOut.Value before the
                // unnamed trigger fires.
                delayOut.Value = AudioChorusFilterIn.delay;
                ActivateTrigger();
                return;
            }
        }
    }
}
