/*
 * Sets requestedHeight on a WebCamTexture and passes the texture on. In checks the input, assigns
 * the Int32 from requestedHeightIn, puts the texture in WebCamTextureOut and fires the
 * parameterless trigger. A null or wrongly typed input sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Sets requestedHeight (Int32) property of WebCamTexture" )]
    [VisualLogicBlock("requestedHeight", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Set")]
    public class WebCamTexturerequestedHeightSet : LogicBlock
    {
        public Variable WebCamTextureIn;
        public Variable requestedHeightIn;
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
                return;
            }
            if(b == cond)
            {
                var val = (UnityEngine.WebCamTexture)WebCamTextureIn.Value;
                // The cast needs a boxed Int32, so null or another type throws here.
                val.requestedHeight = (System.Int32) requestedHeightIn.Value;
                WebCamTextureOut.Value = val;
                ActivateTrigger();
                return;
            }
        }
    }
}
