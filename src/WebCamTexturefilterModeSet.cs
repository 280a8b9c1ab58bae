/*
 * Assigns filterMode on a WebCamTexture taken from WebCamTextureIn and republishes the texture
 * through WebCamTextureOut. The value from filterModeIn is cast to FilterMode and set before the
 * output is written, and the parameterless trigger fires last. A null or wrongly typed texture
 * leads to errorMessage and Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Sets filterMode (FilterMode) property of WebCamTexture" )]
    [VisualLogicBlock("filterMode", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Set")]
    public class WebCamTexturefilterModeSet : LogicBlock
    {
        public Variable WebCamTextureIn;
        public Variable filterModeIn;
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
                val.filterMode = (FilterMode) filterModeIn.Value;
                // WebCamTexture is a class, so the output holds the same instance that was just
                // modified, not a copy.
                WebCamTextureOut.Value = val;
                ActivateTrigger();
                return;
            }
        }
    }
}
