/*
 * Switches an AudioChorusFilter on or off from the bool in enabledIn and forwards the filter on
 * AudioChorusFilterOut. A null or non-filter input instead sets errorMessage and fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute(
        "enabled",
        "UnityEngine/AudioChorusFilter",
   	      ParentName = "[Inherited] AudioChorusFilter Set"
        )]
	[Obsolete]
    [VisualLogicBlockDescriptionAttribute("Sets enabled (Boolean) property of AudioChorusFilter")]
    public class AudioChorusFilterenabledSet : LogicBlock
    {

        public Variable AudioChorusFilterIn;

        /// <summary>
        /// The value must be a boxed bool, since it is unboxed directly below.
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
        public Variable enabledIn;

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
               // The message is set before the trigger fires, so blocks on the Error path can read
               // it.
               errorMessage.Value = "AudioChorusFilter is NULL";
               ActivateTrigger("Error");
               return;
            }

            if (param12 == param11)
            {
                // Unboxing a null or non-bool value throws here, which leaves the output unchanged
                // and fires no trigger.
                AudioChorusFilterIn.enabled = (bool)this.enabledIn.Value;
                this.AudioChorusFilterOut.Value = AudioChorusFilterIn;
                ActivateTrigger();
                return;
            }
        }
    }
}
