/*
 * Assigns depthIn to the depth of an AudioChorusFilter and republishes that filter through
 * AudioChorusFilterOut. A null or non-filter input sets an error message and fires "Error" without
 * reading depthIn.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute(
        "depth",
        "UnityEngine/AudioChorusFilter",
   	ParentName = "AudioChorusFilter Set"
        )]
    [VisualLogicBlockDescriptionAttribute("Sets depth (Single) property of AudioChorusFilter")]
    public class AudioChorusFilterdepthSet : LogicBlock
    {

        public Variable AudioChorusFilterIn;

        /// <summary>
        /// Marked as an input of type float, so the cast below expects a boxed float.
        /// </summary>
        [Parameter(VariableType.Input, typeof(float), Name = "depth")]
        public Variable depthIn;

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
                // An unset or non-float depthIn throws during unboxing after the null check has
                // passed, so neither trigger fires in that case.
                AudioChorusFilterIn.depth = (float)this.depthIn.Value;
                // The output holds the same component object, not a copy.
                this.AudioChorusFilterOut.Value = AudioChorusFilterIn;
                ActivateTrigger();
                return;
            }
        }
    }
}
