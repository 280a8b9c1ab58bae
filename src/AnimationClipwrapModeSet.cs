/*
 * Writes a WrapMode value onto an AnimationClip and passes the same clip on through an output
 * variable, so later blocks in the chain act on the changed object. A missing clip skips the write
 * and goes to the Error trigger.
 */
using Obvobex.Elrivik.Runtime;using System;using System.Threading;using System.Collections;using UnityEngine;

#pragma warning disable 109
namespace Obvobex.Elrivik.UnityEngineBlocks
{

    [VisualLogicBlock("wrapMode","UnityEngine/AnimationClip",ParentName="AnimationClip Set")]
    [VisualLogicBlockDescription("Sets wrapMode (WrapMode) property of AnimationClip")]
    public class AnimationClipwrapModeSet : LogicBlock
     {
        public Variable AnimationClipIn;
        /// <summary>
        /// Must hold a WrapMode; the unboxing cast on it throws when it is null or of another type,
        /// and that exception is not caught in this block.
        /// </summary>
        public Variable wrapModeIn;
        public Variable AnimationClipOut;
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
                return;
            }
            if (AnimationClipIn_valid==justOnce__)
            {
                AnimationClipIn_value.wrapMode = (WrapMode)wrapModeIn.Value;
                // AnimationClip is a class, so the output receives the reference to the clip that
                // was just modified.
                AnimationClipOut.Value = AnimationClipIn_value;
                ActivateTrigger();
            }
        }
     }
}
#pragma warning restore 109
