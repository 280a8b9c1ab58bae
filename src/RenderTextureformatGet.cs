/*
 * Reads the RenderTextureFormat of an input RenderTexture into formatOut. In is the block's only
 * entry trigger. It either reports a missing texture via errorMessage and the Error trigger, or
 * writes the format and calls ActivateTrigger with no name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("format", "UnityEngine/RenderTexture", ParentName = "RenderTexture Get")]
    [VisualLogicBlockDescription("Return format (RenderTextureFormat) property of RenderTexture")]
    public class RenderTextureformatGet : LogicBlock
    {
        public Variable RenderTextureIn;

        public Variable formatOut;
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
            // The as cast leaves null for any input that is not a RenderTexture, so a wrong type
            // is reported with the same NULL message.
            if ((UnityEngine.Object)renderTexture == null)
            {
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            formatOut.Value = renderTexture.format;
            ActivateTrigger();
            return;
        }

    }

}
