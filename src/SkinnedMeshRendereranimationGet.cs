/*
 * Reads the animation property of the SkinnedMeshRenderer held in SkinnedMeshRendererIn and passes
 * it on through animationOut. If the input is missing or is not a renderer, the block writes a
 * fixed message to errorMessage and fires the Error trigger instead. Because the class is marked
 * Obsolete, any code that references it raises compiler warnings.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("animation", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of SkinnedMeshRenderer")]
    [Obsolete]
    public class SkinnedMeshRendereranimationGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Output, typeof(Animation), Name = "animation")]
        public Variable animationOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as-cast gives null both for an empty input and for a value of another type, so
            // both cases reach the error branch.
            UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = (SkinnedMeshRendererIn.Value as SkinnedMeshRenderer);
            if (!(skinnedmeshrenderer != null))
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (skinnedmeshrenderer != null)
            {
                // The output is set before the trigger fires, so blocks that run from it can read
                // the value.
                animationOut.Value =                 skinnedmeshrenderer.animation;
                ActivateTrigger();
                
            }
        }
    }
}
