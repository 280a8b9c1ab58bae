/*
 * Writes formatIn to a RenderTexture's format and forwards that texture on RenderTextureOut. In
 * validates only the texture input. A missing texture yields errorMessage plus the Error trigger;
 * otherwise the property is set, the texture is published and ActivateTrigger is called with no
 * name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("format", "UnityEngine/RenderTexture", ParentName = "RenderTexture Set")]
    [VisualLogicBlockDescription("Sets format (RenderTextureFormat) property of RenderTexture")]
    public class RenderTextureformatSet : LogicBlock
    {
        public Variable RenderTextureIn;

        public Variable formatIn;

        public Variable RenderTextureOut;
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
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            // No check guards this enum cast.
            renderTexture.format = (RenderTextureFormat)formatIn.Value;
            // The output is the instance just changed, not a new texture.
            RenderTextureOut.Value = renderTexture;
            ActivateTrigger();
            return;
        }

    }

}
