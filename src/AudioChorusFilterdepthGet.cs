/*
 * Reads depth from an AudioChorusFilter input into depthOut, a float-typed local parameter. A
 * missing filter is reported through errorMessage and the "Error" trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute(
        "depth",
        "UnityEngine/AudioChorusFilter",
   	ParentName = "AudioChorusFilter Get"
        )]
    [VisualLogicBlockDescriptionAttribute("Return depth (Single) property of AudioChorusFilter")]
    public class AudioChorusFilterdepthGet : LogicBlock
    {

        public Variable AudioChorusFilterIn;

        /// <summary>
        /// Declared with typeof(float), matching the Single that AudioChorusFilter.depth returns.
        /// </summary>
        [Parameter(VariableType.Local, typeof(float), Name = "depth")]
        public Variable depthOut;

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
               // Only this branch writes errorMessage, so a successful run leaves any earlier
               // message in place.
               errorMessage.Value = "AudioChorusFilter is NULL";
               ActivateTrigger("Error");
               return;
            }

            if (param12 == param11)
            {
                // Reached only for a non-null filter; the float is boxed into the output and the
                // unnamed trigger fires.
                depthOut.Value = AudioChorusFilterIn.depth;
                ActivateTrigger();
                return;
            }
        }
    }
}
