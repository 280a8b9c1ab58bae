/*
 * Assigns isPowerOfTwoIn to a RenderTexture's isPowerOfTwo flag and forwards the texture on
 * RenderTextureOut. In routes a missing or wrong-typed texture to Error with a message. Otherwise
 * it sets the flag, outputs the same texture and calls ActivateTrigger with no name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("isPowerOfTwo", "UnityEngine/RenderTexture", ParentName = "RenderTexture Set")]
    [VisualLogicBlockDescription("Sets isPowerOfTwo (Boolean) property of RenderTexture")]
    public class RenderTextureisPowerOfTwoSet : LogicBlock
    {
        public Variable RenderTextureIn;

        public Variable isPowerOfTwoIn;

        public Variable RenderTextureOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            RenderTexture renderTexture = RenderTextureIn.Value as RenderTexture;
            // A destroyed texture also compares equal to null here through UnityEngine.Object's
            // equality.
            if ((UnityEngine.Object)renderTexture == null)
            {
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Nothing checks isPowerOfTwoIn before the bool cast.
            renderTexture.isPowerOfTwo = (bool)isPowerOfTwoIn.Value;
            RenderTextureOut.Value = renderTexture;
            ActivateTrigger();
            return;
        }

    }

}
