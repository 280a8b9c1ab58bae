/*
 * Publishes the length of an AnimationClip held in the input variable, or sets an error text and
 * fires Error when no clip is present.
 */
using Obvobex.Elrivik.Runtime;using System;using System.Threading;using System.Collections;using UnityEngine;

#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlock("length","UnityEngine/AnimationClip",ParentName="AnimationClip Get")]
    [VisualLogicBlockDescription("Return length (Single) property of AnimationClip")]
    public class AnimationCliplengthGet : LogicBlock
     {
        public Variable AnimationClipIn;
        public Variable lengthOut;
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
            // Unity overloads the null comparison for its objects, so a clip that has been
            // destroyed is also treated here as missing.
            var AnimationClipIn_valid = AnimationClipIn_value != null;
            if (!AnimationClipIn_valid)
            {
                // The message is set before the Error trigger so any handler on that trigger can
                // read it.
                errorMessage.Value = "AnimationClip is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (AnimationClipIn_valid==justOnce__)
            {
                lengthOut.Value = AnimationClipIn_value.length;
                ActivateTrigger();
            }
        }
     }
}
#pragma warning restore 109
