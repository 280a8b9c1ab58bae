/*
 * Reads the depthBuffer handle from a RenderTexture and hands it on through depthbufferOut. In
 * ends in one of two ways. When no RenderTexture arrives, it fills errorMessage and fires Error.
 * Otherwise it stores the buffer and calls ActivateTrigger with no name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return depthBuffer (RenderBuffer) property of RenderTexture")]
    [VisualLogicBlock("depthBuffer", "UnityEngine/RenderTexture", ParentName = "RenderTexture Get")]
    public class RenderTexturedepthBufferGet : LogicBlock
    {
        public Variable RenderTextureIn;

        public Variable depthbufferOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            RenderTexture renderTexture = RenderTextureIn.Value as RenderTexture;
            if ((UnityEngine.Object)renderTexture == null)
            {
                // Filled before Error fires; depthbufferOut is left as it was on this path.
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            depthbufferOut.Value = renderTexture.depthBuffer;
            ActivateTrigger();
            return;
        }

    }

}
