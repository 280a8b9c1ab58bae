/*
 * Sets a RenderTexture's mipMapBias from mipMapBiasIn and passes the texture on through
 * RenderTextureOut. In checks only the texture. Without one it fills errorMessage and fires Error;
 * with one it writes the bias, publishes the texture and calls ActivateTrigger with no name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("mipMapBias", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Set")]
    [VisualLogicBlockDescription("Sets mipMapBias (Single) property of RenderTexture")]
    public class RenderTexturemipMapBiasSet : LogicBlock
    {
        public Variable RenderTextureIn;

        public Variable mipMapBiasIn;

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
            // The float cast runs with no check on mipMapBiasIn.
            renderTexture.mipMapBias = (float)mipMapBiasIn.Value;
            // Forwarding the modified instance lets later blocks keep working on it.
            RenderTextureOut.Value = renderTexture;
            ActivateTrigger();
            return;
        }

    }

}
