/*
 * Reads a WebCamTexture's wrapMode into wrapmodeOut as a TextureWrapMode value and fires the
 * parameterless trigger. When the input is null, destroyed or not a WebCamTexture, In sets
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return wrapMode (TextureWrapMode) property of WebCamTexture" )]
    [VisualLogicBlock("wrapMode", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Get")]
    public class WebCamTexturewrapModeGet : LogicBlock
    {
        public Variable WebCamTextureIn;
        public Variable wrapmodeOut;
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
            // The as-cast turns a wrong type into null, so such input fails here instead of
            // throwing.
            var b = WebCamTextureIn.Value as UnityEngine.WebCamTexture != null;
            if(b == !cond)
            {
                errorMessage.Value = "WebCamTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            if(b == cond)
            {
                var val = (UnityEngine.WebCamTexture)WebCamTextureIn.Value;
                wrapmodeOut.Value = val.wrapMode;
                ActivateTrigger();
                // Each branch returns right after its trigger, so In fires at most one output per
                // call.
                return;
            }
        }
    }
}
