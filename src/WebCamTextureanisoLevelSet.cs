/*
 * Sets anisoLevel on a WebCamTexture and passes that texture on. In validates the input the same
 * way as the getter, assigns the level from anisoLevelIn, stores the texture in WebCamTextureOut
 * and then fires the parameterless trigger. A failed check fires Error with a message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("anisoLevel", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Set")]
    [VisualLogicBlockDescription( "Sets anisoLevel (Int32) property of WebCamTexture" )]
    public class WebCamTextureanisoLevelSet : LogicBlock
    {
        public Variable WebCamTextureIn;
        public Variable anisoLevelIn;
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
                // The unboxing cast needs a boxed Int32, so a null or differently typed value
                // throws here, before the texture is touched.
                val.anisoLevel = (System.Int32) anisoLevelIn.Value;
                WebCamTextureOut.Value = val;
                ActivateTrigger();
                return;
            }
        }
    }
}
