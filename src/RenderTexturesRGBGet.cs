/*
 * Outputs whether a RenderTexture has its sRGB flag set, as a Boolean in srgbOut. In needs a
 * RenderTexture in RenderTextureIn; otherwise it sets errorMessage and fires Error. On success it
 * stores the flag and calls ActivateTrigger with no name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("sRGB", "UnityEngine/RenderTexture", ParentName = "RenderTexture Get")]
    [VisualLogicBlockDescription("Return sRGB (Boolean) property of RenderTexture")]
    public class RenderTexturesRGBGet : LogicBlock
    {
        public Variable RenderTextureIn;

        public Variable srgbOut;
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
            // Unity's equality, selected by this cast, treats a destroyed texture as null.
            if ((UnityEngine.Object)renderTexture == null)
            {
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            srgbOut.Value = renderTexture.sRGB;
            ActivateTrigger();
            return;
        }

    }

}
