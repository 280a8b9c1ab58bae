/*
 * Writes a float from delayIn onto the delay property of an AudioChorusFilter and passes the same
 * filter on through AudioChorusFilterOut. When the filter input is null, it fires "Error" with a
 * message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute(
        "delay",
        "UnityEngine/AudioChorusFilter",
   	ParentName = "AudioChorusFilter Set"
        )]
    [VisualLogicBlockDescriptionAttribute("Sets delay (Single) property of AudioChorusFilter")]
    public class AudioChorusFilterdelaySet : LogicBlock
    {

        public Variable AudioChorusFilterIn;
        public Variable delayIn;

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
                // The unboxing cast needs a boxed float exactly; a boxed double or int throws
                // InvalidCastException, and a null value throws NullReferenceException.
                AudioChorusFilterIn.delay = (float)this.delayIn.Value;
                // Forwarding the same reference lets a later block act on the filter just changed.
                this.AudioChorusFilterOut.Value = AudioChorusFilterIn;
                ActivateTrigger();
                return;
            }
        }
    }
}
