/*
 * Returns a RenderTexture's filterMode enum through filtermodeOut. After OnInitializeDefaultData
 * registers Exit and Error, each call to In checks the incoming texture. It either routes to Error
 * with a message, or stores the current filter mode and calls ActivateTrigger with no name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return filterMode (FilterMode) property of RenderTexture")]
    [VisualLogicBlock("filterMode", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Get")]
    public class RenderTexturefilterModeGet : LogicBlock
    {
        public Variable RenderTextureIn;

        public Variable filtermodeOut;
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
            // Null, a destroyed texture, or a value of another type all end up on this branch.
            if ((UnityEngine.Object)renderTexture == null)
            {
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            filtermodeOut.Value = renderTexture.filterMode;
            ActivateTrigger();
            return;
        }

    }

}
