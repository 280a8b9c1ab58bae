/*
 * Sets filterMode on a RenderTexture from filterModeIn. In fills errorMessage and fires Error when
 * no texture arrives. Otherwise it changes the texture in place, sends it out through
 * RenderTextureOut and calls ActivateTrigger with no name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets filterMode (FilterMode) property of RenderTexture")]
    [VisualLogicBlock("filterMode", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Set")]
    public class RenderTexturefilterModeSet : LogicBlock
    {
        public Variable RenderTextureIn;

        public Variable filterModeIn;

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
            // filterModeIn must hold a value this FilterMode cast accepts; nothing here checks it
            // beforehand.
            renderTexture.filterMode = (FilterMode)filterModeIn.Value;
            // Outputs the same object that was just modified, so later blocks see the new mode.
            RenderTextureOut.Value = renderTexture;
            ActivateTrigger();
            return;
        }

    }

}
