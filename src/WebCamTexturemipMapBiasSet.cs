/*
 * Changes mipMapBias on a WebCamTexture and outputs that texture. After the null and type check,
 * In casts mipMapBiasIn to Single, assigns it, writes the texture to WebCamTextureOut and fires
 * the parameterless trigger. A failed check writes errorMessage and fires Error without touching
 * the output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Sets mipMapBias (Single) property of WebCamTexture" )]
    [VisualLogicBlock("mipMapBias", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Set")]
    public class WebCamTexturemipMapBiasSet : LogicBlock
    {
        public Variable WebCamTextureIn;
        public Variable mipMapBiasIn;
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
                // A boxed double or int is not a Single, so the unboxing cast throws for those
                // even though the numbers would convert.
                val.mipMapBias = (System.Single) mipMapBiasIn.Value;
                WebCamTextureOut.Value = val;
                ActivateTrigger();
                return;
            }
        }
    }
}
