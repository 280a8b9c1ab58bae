/*
 * Reads the light property of an AudioChorusFilter from the input variable into lightOut, a
 * Light-typed parameter. A missing filter is sent to the "Error" trigger with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute(
        "light",
        "UnityEngine/AudioChorusFilter",
   	      ParentName = "[Inherited] AudioChorusFilter Get"
        )]
    [VisualLogicBlockDescriptionAttribute("Return light (Light) property of AudioChorusFilter")]
    [Obsolete]
    public class AudioChorusFilterlightGet : LogicBlock
    {

        public Variable AudioChorusFilterIn;

        /// <summary>
        /// Typed as UnityEngine.Light to match the property read below.
        /// </summary>
        [Parameter(VariableType.Local, typeof(UnityEngine.Light), Name = "light")]
        public Variable lightOut;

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

            // Empty variables and values of other types both cast to null here.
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
                // Runs only once the filter is known to be non-null; whatever the property returns
                // is stored as is.
                lightOut.Value = AudioChorusFilterIn.light;
                ActivateTrigger();
                return;
            }
        }
    }
}
