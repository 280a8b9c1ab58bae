/*
 * Reads the useMipMap flag from an input RenderTexture into usemipmapOut. In either reports a
 * missing texture by setting errorMessage and firing Error, or writes the Boolean flag and calls
 * ActivateTrigger with no name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return useMipMap (Boolean) property of RenderTexture")]
    [VisualLogicBlock("useMipMap", "UnityEngine/RenderTexture", ParentName = "RenderTexture Get")]
    public class RenderTextureuseMipMapGet : LogicBlock
    {
        public Variable RenderTextureIn;

        public Variable usemipmapOut;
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
            // Covers null input, a destroyed texture and a value that is not a RenderTexture,
            // since the as cast yields null for the last.
            if ((UnityEngine.Object)renderTexture == null)
            {
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            usemipmapOut.Value = renderTexture.useMipMap;
            ActivateTrigger();
            return;
        }

    }

}
