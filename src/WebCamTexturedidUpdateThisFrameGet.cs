/*
 * Reports whether a WebCamTexture's didUpdateThisFrame flag is set, writing the Boolean to
 * didupdatethisframeOut and firing the parameterless trigger. A null or non-WebCamTexture input
 * instead sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return didUpdateThisFrame (Boolean) property of WebCamTexture" )]
    [VisualLogicBlock("didUpdateThisFrame", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Get")]
    public class WebCamTexturedidUpdateThisFrameGet : LogicBlock
    {
        public Variable WebCamTextureIn;
        public Variable didupdatethisframeOut;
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
                didupdatethisframeOut.Value = val.didUpdateThisFrame;
                ActivateTrigger();
                return;
            }
        }
    }
}
