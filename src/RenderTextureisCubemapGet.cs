/*
 * Outputs whether a RenderTexture's isCubemap flag is set, as a Boolean in iscubemapOut. In checks
 * the input texture first. Without one it sets errorMessage and fires Error; with one it stores
 * the flag and calls ActivateTrigger with no name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("isCubemap", "UnityEngine/RenderTexture", ParentName = "RenderTexture Get")]
    [VisualLogicBlockDescription("Return isCubemap (Boolean) property of RenderTexture")]
    public class RenderTextureisCubemapGet : LogicBlock
    {
        public Variable RenderTextureIn;

        public Variable iscubemapOut;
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
            // The cast to UnityEngine.Object picks Unity's null test, which also catches destroyed
            // textures.
            if ((UnityEngine.Object)renderTexture == null)
            {
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            iscubemapOut.Value = renderTexture.isCubemap;
            ActivateTrigger();
            return;
        }

    }

}
