/*
 * Exposes a RenderTexture's anisoLevel integer as a logic block output. Setup registers Exit and
 * Error triggers. When In runs, it casts the input variable and reports a missing texture through
 * errorMessage and the Error trigger. Otherwise it writes the value out and calls ActivateTrigger
 * with no name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("anisoLevel", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Get")]
    [VisualLogicBlockDescription("Return anisoLevel (Int32) property of RenderTexture")]
    public class RenderTextureanisoLevelGet : LogicBlock
    {
        public Variable RenderTextureIn;

        public Variable anisolevelOut;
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
            // A non-RenderTexture input fails the as cast and also lands on this branch, with the
            // same NULL message.
            if ((UnityEngine.Object)renderTexture == null)
            {
                errorMessage.Value = "RenderTexture is NULL";
                ActivateTrigger("Error");
                return;
            }
            anisolevelOut.Value = renderTexture.anisoLevel;
            ActivateTrigger();
            return;
        }

    }

}
