/*
 * Returns the Transform of the GameObject an AudioChorusFilter sits on through transformOut. When
 * the input holds no filter, it sets an error message and fires "Error" instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute(
        "transform",
        "UnityEngine/AudioChorusFilter",
   	      ParentName = "[Inherited] AudioChorusFilter Get"
        )]
	[Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of AudioChorusFilter")]
    public class AudioChorusFiltertransformGet : LogicBlock
    {

        public Variable AudioChorusFilterIn;

        /// <summary>
        /// Typed UnityEngine.Transform, which is what Component.transform returns.
        /// </summary>
        [Parameter(VariableType.Local, typeof(UnityEngine.Transform), Name = "transform")]
        public Variable transformOut;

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

            // Null and non-filter values both become null through the as cast.
            var AudioChorusFilterIn = this.AudioChorusFilterIn.Value as UnityEngine.AudioChorusFilter;

            var param12 = AudioChorusFilterIn != null;

            if (param12 != param11)
            {
               // Only written on failure, so a later successful run does not clear an earlier
               // message.
               errorMessage.Value = "AudioChorusFilter is NULL";
               ActivateTrigger("Error");
               return;
            }

            if (param12 == param11)
            {
                // Every GameObject has a Transform, so for a live filter this output gets a
                // non-null reference.
                transformOut.Value = AudioChorusFilterIn.transform;
                ActivateTrigger();
                return;
            }
        }
    }
}
