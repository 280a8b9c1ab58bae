/*
 * Returns the enabled flag of an AudioChorusFilter through enabledOut. A null or non-filter input
 * goes to the "Error" trigger with a message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute(
        "enabled",
        "UnityEngine/AudioChorusFilter",
   	      ParentName = "[Inherited] AudioChorusFilter Get"
        )]
	[Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return enabled (Boolean) property of AudioChorusFilter")]
    public class AudioChorusFilterenabledGet : LogicBlock
    {

        public Variable AudioChorusFilterIn;

        /// <summary>
        /// Typed bool, the type of Behaviour.enabled on the filter.
        /// </summary>
        [Parameter(VariableType.Local, typeof(bool), Name = "enabled")]
        public Variable enabledOut;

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

            // A destroyed filter compares equal to null through UnityEngine.Object's operator and
            // takes the error path.
            var param12 = AudioChorusFilterIn != null;

            if (param12 != param11)
            {
               errorMessage.Value = "AudioChorusFilter is NULL";
               ActivateTrigger("Error");
               return;
            }

            if (param12 == param11)
            {
                // Reaching here means the cast succeeded, so the property read cannot hit a null
                // reference; the bool is boxed into enabledOut.
                enabledOut.Value = AudioChorusFilterIn.enabled;
                ActivateTrigger();
                return;
            }
        }
    }
}
