/*
 * Sets useMipMap on a RenderTexture from useMipMapIn and hands the texture on through
 * RenderTextureOut. In stops on Error with a message when no texture is supplied. Otherwise it
 * assigns the flag, outputs the same texture and calls ActivateTrigger with no name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("useMipMap", "UnityEngine/RenderTexture", ParentName = "RenderTexture Set")]
    [VisualLogicBlockDescription("Sets useMipMap (Boolean) property of RenderTexture")]
    public class RenderTextureuseMipMapSet : LogicBlock
    {
        public Variable RenderTextureIn;

        public Variable useMipMapIn;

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
                // RenderTextureOut is not written on this path.
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The bool cast assumes useMipMapIn holds a Boolean; it is not checked first.
            renderTexture.useMipMap = (bool)useMipMapIn.Value;
            RenderTextureOut.Value = renderTexture;
            ActivateTrigger();
            return;
        }

    }

}
