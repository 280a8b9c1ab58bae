/*
 * Sets wrapMode on a RenderTexture from wrapModeIn and forwards the texture through
 * RenderTextureOut. In reports a missing texture with errorMessage and the Error trigger.
 * Otherwise it updates the wrap mode in place, publishes the texture and calls ActivateTrigger
 * with no name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets wrapMode (TextureWrapMode) property of RenderTexture")]
    [VisualLogicBlock("wrapMode", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Set")]
    public class RenderTexturewrapModeSet : LogicBlock
    {
        public Variable RenderTextureIn;

        public Variable wrapModeIn;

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
            // Only the texture is checked; wrapModeIn goes straight into the TextureWrapMode cast.
            renderTexture.wrapMode = (TextureWrapMode)wrapModeIn.Value;
            // Later blocks receive the instance just changed.
            RenderTextureOut.Value = renderTexture;
            ActivateTrigger();
            return;
        }

    }

}
