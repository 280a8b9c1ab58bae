/*
 * Sets the isCubemap flag of a RenderTexture from isCubemapIn and returns that texture through
 * RenderTextureOut. In sets errorMessage and fires Error when no texture is present. Otherwise it
 * updates the flag, publishes the texture and calls ActivateTrigger with no name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("isCubemap", "UnityEngine/RenderTexture", ParentName = "RenderTexture Set")]
    [VisualLogicBlockDescription("Sets isCubemap (Boolean) property of RenderTexture")]
    public class RenderTextureisCubemapSet : LogicBlock
    {
        public Variable RenderTextureIn;

        public Variable isCubemapIn;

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
            if ((UnityEngine.Object)renderTexture == null)
            {
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The bool cast assumes isCubemapIn holds a Boolean; only the texture input is
            // validated before this point.
            renderTexture.isCubemap = (bool)isCubemapIn.Value;
            RenderTextureOut.Value = renderTexture;
            ActivateTrigger();
            return;
        }

    }

}
