/*
 * Reads the frame rate of an AnimationClip supplied on an input variable and publishes it on an
 * output variable. A missing clip is reported through the error message and the Error trigger
 * instead of through the output.
 */
using Obvobex.Elrivik.Runtime;using System;using System.Threading;using System.Collections;using UnityEngine;

#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlock("frameRate","UnityEngine/AnimationClip",ParentName="AnimationClip Get")]
    [VisualLogicBlockDescription("Return frameRate (Single) property of AnimationClip")]
    public class AnimationClipframeRateGet : LogicBlock
     {
        public Variable AnimationClipIn;
        public Variable framerateOut;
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
            // The as cast yields null for a value that is not a clip as well as for a missing one,
            // so both cases take the error path.
            var AnimationClipIn_value = AnimationClipIn.Value as AnimationClip;
            var AnimationClipIn_valid = AnimationClipIn_value != null;
            if (!AnimationClipIn_valid)
            {
                errorMessage.Value = "AnimationClip is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (AnimationClipIn_valid==justOnce__)
            {
                // The output is written before the trigger fires, so blocks reached through that
                // trigger read the new value.
                framerateOut.Value = AnimationClipIn_value.frameRate;
                ActivateTrigger();
            }
        }
     }
}
#pragma warning restore 109
