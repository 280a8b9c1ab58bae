/*
 * Reads a WebCamTexture's texelSize, a Vector2, into texelsizeOut and fires the parameterless
 * trigger. A null, destroyed or non-WebCamTexture input sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return texelSize (Vector2) property of WebCamTexture" )]
    [VisualLogicBlock("texelSize", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Get")]
    public class WebCamTexturetexelSizeGet : LogicBlock
    {
        public Variable WebCamTextureIn;
        public Variable texelsizeOut;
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
            // cond never changes, so the two if tests split on b alone and exactly one branch
            // runs.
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
                // Vector2 is a struct, so the output gets a copy, and changing it later does not
                // alter the texture.
                texelsizeOut.Value = val.texelSize;
                ActivateTrigger();
                return;
            }
        }
    }
}
