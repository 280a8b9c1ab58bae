/*
 * Sets width on a WebCamTexture and forwards it. In checks the input, assigns the Int32 from
 * widthIn, stores the texture in WebCamTextureOut and fires the parameterless trigger. A null or
 * wrongly typed input sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Sets width (Int32) property of WebCamTexture" )]
    [VisualLogicBlock("width", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Set")]
    public class WebCamTexturewidthSet : LogicBlock
    {
        public Variable WebCamTextureIn;
        public Variable widthIn;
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
                // widthIn must hold a boxed Int32, because null or another type throws before
                // WebCamTextureOut is set.
                val.width = (System.Int32) widthIn.Value;
                // The output is the same instance as the input, now carrying the new width.
                WebCamTextureOut.Value = val;
                ActivateTrigger();
                return;
            }
        }
    }
}
