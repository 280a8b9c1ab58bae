/*
 * Reads the mipMapBias float of a RenderTexture into mipmapbiasOut. When In runs, a missing
 * texture leads to errorMessage and the Error trigger. A present texture has its bias written out,
 * then ActivateTrigger is called with no name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("mipMapBias", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Get")]
    [VisualLogicBlockDescription("Return mipMapBias (Single) property of RenderTexture")]
    public class RenderTexturemipMapBiasGet : LogicBlock
    {
        public Variable RenderTextureIn;

        public Variable mipmapbiasOut;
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
            // This is also true for inputs of other types, which the as cast turns into null.
            if ((UnityEngine.Object)renderTexture == null)
            {
                // Set ahead of the Error trigger; mipmapbiasOut stays unchanged on this path.
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            mipmapbiasOut.Value = renderTexture.mipMapBias;
            ActivateTrigger();
            return;
        }

    }

}
