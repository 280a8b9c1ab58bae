/*
 * Assigns an integer from anisoLevelIn to a RenderTexture's anisoLevel and forwards the same
 * texture through RenderTextureOut. In stops at the Error trigger with a message when the input
 * holds no live RenderTexture. Otherwise it writes the property, publishes the texture and calls
 * ActivateTrigger with no name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets anisoLevel (Int32) property of RenderTexture")]
    [VisualLogicBlock("anisoLevel", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Set")]
    public class RenderTextureanisoLevelSet : LogicBlock
    {
        public Variable RenderTextureIn;

        public Variable anisoLevelIn;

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
            // Only the texture is checked; the level value gets no null or type test before this
            // cast.
            renderTexture.anisoLevel = (int)anisoLevelIn.Value;
            RenderTextureOut.Value = renderTexture;
            ActivateTrigger();
            return;
        }

    }

}
