/*
 * Assigns wrapMode on a WebCamTexture and republishes it through WebCamTextureOut. In casts
 * wrapModeIn to TextureWrapMode, sets it, writes the texture out and fires the parameterless
 * trigger. A null or non-WebCamTexture input sets errorMessage and fires Error without touching
 * the texture.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("wrapMode", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Set")]
    [VisualLogicBlockDescription( "Sets wrapMode (TextureWrapMode) property of WebCamTexture" )]
    public class WebCamTexturewrapModeSet : LogicBlock
    {
        public Variable WebCamTextureIn;
        public Variable wrapModeIn;
        public Variable WebCamTextureOut;
        [Parameter(VariableType.Output,typeof(System.String),Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool cond = true;
            var b = WebCamTextureIn.Value as UnityEngine.WebCamTexture != null;
            if(b == !cond)
            {
                errorMessage.Value = "WebCamTexture is NULL";
                ActivateTrigger("Error");
                // Returning here leaves wrapModeIn unread and the texture unchanged when the check
                // fails.
                return;
            }
            if(b == cond)
            {
                var val = (UnityEngine.WebCamTexture)WebCamTextureIn.Value;
                val.wrapMode = (TextureWrapMode) wrapModeIn.Value;
                // WebCamTextureOut is set only after the assignment, so a throwing cast leaves it
                // unchanged.
                WebCamTextureOut.Value = val;
                ActivateTrigger();
                return;
            }
        }
    }
}
