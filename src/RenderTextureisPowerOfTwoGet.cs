/*
 * Reports a RenderTexture's isPowerOfTwo flag as a Boolean in ispoweroftwoOut. When the input is
 * not a usable RenderTexture, In sets errorMessage and fires Error. Otherwise it stores the flag
 * and calls ActivateTrigger with no name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return isPowerOfTwo (Boolean) property of RenderTexture")]
    [VisualLogicBlock("isPowerOfTwo", "UnityEngine/RenderTexture", ParentName = "RenderTexture Get")]
    public class RenderTextureisPowerOfTwoGet : LogicBlock
    {
        public Variable RenderTextureIn;

        public Variable ispoweroftwoOut;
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
            // Reached only with a valid texture; on Error this output keeps its previous value.
            ispoweroftwoOut.Value = renderTexture.isPowerOfTwo;
            ActivateTrigger();
            return;
        }

    }

}
