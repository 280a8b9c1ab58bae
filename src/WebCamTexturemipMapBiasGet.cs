/*
 * Reads a WebCamTexture's mipMapBias, a Single, into mipmapbiasOut and fires the parameterless
 * trigger. In checks WebCamTextureIn first; a null value, a destroyed texture or another type sets
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("mipMapBias", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Get")]
    [VisualLogicBlockDescription( "Return mipMapBias (Single) property of WebCamTexture" )]
    public class WebCamTexturemipMapBiasGet : LogicBlock
    {
        public Variable WebCamTextureIn;
        public Variable mipmapbiasOut;
        [Parameter(VariableType.Output,typeof(System.String),Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // "Exit" and "Error" are the two named outputs. In fires Error by name and uses the
            // parameterless call otherwise.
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
                return;
            }
            if(b == cond)
            {
                var val = (UnityEngine.WebCamTexture)WebCamTextureIn.Value;
                // The value is read at the moment In runs, so it reflects the texture's current
                // state.
                mipmapbiasOut.Value = val.mipMapBias;
                ActivateTrigger();
                return;
            }
        }
    }
}
