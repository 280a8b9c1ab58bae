/*
 * Returns a WebCamTexture's height as an Int32 through heightOut, then fires the parameterless
 * trigger. When WebCamTextureIn holds null or something other than a WebCamTexture, In sets
 * errorMessage to a fixed text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("height", "UnityEngine/WebCamTexture" , ParentName = "[Inherited] WebCamTexture Get")]
    [VisualLogicBlockDescription( "Return height (Int32) property of WebCamTexture" )]
    public class WebCamTextureheightGet : LogicBlock
    {
        public Variable WebCamTextureIn;
        public Variable heightOut;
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
            // A destroyed texture also fails this test through Unity's overloaded !=.
            var b = WebCamTextureIn.Value as UnityEngine.WebCamTexture != null;
            if(b == !cond)
            {
                errorMessage.Value = "WebCamTexture is NULL";
                // The early return keeps the success branch from running after Error fires, and
                // nothing is written to heightOut on this path.
                ActivateTrigger("Error");
                return;
            }
            if(b == cond)
            {
                var val = (UnityEngine.WebCamTexture)WebCamTextureIn.Value;
                heightOut.Value = val.height;
                ActivateTrigger();
                return;
            }
        }
    }
}
