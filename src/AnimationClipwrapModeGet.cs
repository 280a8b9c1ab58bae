/*
 * Copies the wrapMode of an AnimationClip into an output variable, routing a missing or non-clip
 * input to the Error trigger with a fixed message.
 */
using Obvobex.Elrivik.Runtime;using System;using System.Threading;using System.Collections;using UnityEngine;

#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlock("wrapMode","UnityEngine/AnimationClip",ParentName="AnimationClip Get")]
    [VisualLogicBlockDescription("Return wrapMode (WrapMode) property of AnimationClip")]
    public class AnimationClipwrapModeGet : LogicBlock
     {
        public Variable AnimationClipIn;
        /// <summary>
        /// Receives the clip's WrapMode as a boxed enum value.
        /// </summary>
        public Variable wrapmodeOut;
        [Parameter(VariableType.Out,typeof(string),Name="Error Message")]
        public Variable errorMessage;
            public override void OnInitializeDefaultData()
            {
                RegisterOutputTrigger("Exit");
                RegisterOutputTrigger("Error");
            }
        [EntryTrigger]
        public void In()
        {
            Boolean justOnce__ = true;
            var AnimationClipIn_value = AnimationClipIn.Value as AnimationClip;
            var AnimationClipIn_valid = AnimationClipIn_value != null;
            if (!AnimationClipIn_valid)
            {
                errorMessage.Value = "AnimationClip is NULL";
                ActivateTrigger("Error");
                // Returning here leaves the output holding whatever it held from an earlier run.
                return;
            }
            if (AnimationClipIn_valid==justOnce__)
            {
                // The output is assigned before the unnamed trigger call so downstream blocks see
                // the fresh value.
                wrapmodeOut.Value = AnimationClipIn_value.wrapMode;
                ActivateTrigger();
            }
        }
     }
}
#pragma warning restore 109
