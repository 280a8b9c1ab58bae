/*
 * Reads the hideFlags of a WebCamTexture into hideflagsOut, declared as a HideFlags output, then
 * fires the parameterless trigger. A null or non-WebCamTexture input sets errorMessage and fires
 * Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return hideFlags (HideFlags) property of WebCamTexture" )]
    [VisualLogicBlock("hideFlags", "UnityEngine/WebCamTexture", ParentName = "[Inherited] WebCamTexture Get")]
    [Obsolete]
    public class WebCamTexturehideFlagsGet : LogicBlock
    {
        public Variable WebCamTextureIn;
        /// <summary>
        /// Unlike the untagged outputs, this one declares its type and display name explicitly.
        /// </summary>
        [Parameter(VariableType.Output,typeof(UnityEngine.HideFlags),Name = "hideFlags")]
        public Variable hideflagsOut;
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
                // Any combination of flags passes through as one HideFlags value.
                hideflagsOut.Value = val.hideFlags;
                ActivateTrigger();
                return;
            }
        }
    }
}
