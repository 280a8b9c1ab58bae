/*
 * Returns a RenderTexture's wrapMode, a TextureWrapMode, through wrapmodeOut. In validates the
 * texture input, setting errorMessage and firing Error when it is missing. Otherwise it stores the
 * wrap mode and calls ActivateTrigger with no name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("wrapMode", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Get")]
    [VisualLogicBlockDescription("Return wrapMode (TextureWrapMode) property of RenderTexture")]
    public class RenderTexturewrapModeGet : LogicBlock
    {
        public Variable RenderTextureIn;

        public Variable wrapmodeOut;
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
            // A null input, an input of another type that the as cast turns to null, and a
            // destroyed texture all take this branch.
            if ((UnityEngine.Object)renderTexture == null)
            {
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            wrapmodeOut.Value = renderTexture.wrapMode;
            ActivateTrigger();
            return;
        }

    }

}
