/*
 * Publishes the colorBuffer of a RenderTexture, a RenderBuffer handle, as the block's output. In
 * is the single entry point. It validates the input texture, writes the buffer to colorbufferOut
 * and calls ActivateTrigger with no name, or else sets errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return colorBuffer (RenderBuffer) property of RenderTexture")]
    [VisualLogicBlock("colorBuffer", "UnityEngine/RenderTexture", ParentName = "RenderTexture Get")]
    public class RenderTexturecolorBufferGet : LogicBlock
    {
        public Variable RenderTextureIn;

        public Variable colorbufferOut;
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
            // Casting to UnityEngine.Object makes this use Unity's equality, so a destroyed
            // texture counts as null too.
            if ((UnityEngine.Object)renderTexture == null)
            {
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            colorbufferOut.Value = renderTexture.colorBuffer;
            ActivateTrigger();
            return;
        }

    }

}
