/*
 * Reads the transform of the incoming SkinnedMeshRenderer into transformOut. If the input is null,
 * destroyed or not a renderer, the block writes errorMessage and fires Error instead. The Obsolete
 * mark makes any code that references this class raise compiler warnings.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("transform", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of SkinnedMeshRenderer")]
    [Obsolete]
    public class SkinnedMeshRenderertransformGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
        public Variable transformOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Both exits are registered here; the "Error" string must match the one used in In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A value of another type, such as a GameObject, becomes null here and is reported as
            // a missing renderer.
            UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = (SkinnedMeshRendererIn.Value as SkinnedMeshRenderer);
            if (!(skinnedmeshrenderer != null))
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (skinnedmeshrenderer != null)
            {
                // The output is assigned before ActivateTrigger, so the next block can read it;
                // errorMessage keeps its old text.
                transformOut.Value =                 skinnedmeshrenderer.transform;
                ActivateTrigger();
                
            }
        }
    }
}
