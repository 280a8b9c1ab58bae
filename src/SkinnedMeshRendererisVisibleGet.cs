/*
 * Reports the isVisible flag of the incoming SkinnedMeshRenderer through isvisibleOut. If the
 * input is null, destroyed or not a renderer, the block writes errorMessage and fires Error
 * instead. Only the success path writes the flag, so a failed call leaves isvisibleOut at its
 * previous value.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("isVisible", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return isVisible (Boolean) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendererisVisibleGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "isVisible")]
        public Variable isvisibleOut;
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
            // A wrongly typed input becomes null here rather than throwing.
            UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = (SkinnedMeshRendererIn.Value as SkinnedMeshRenderer);
            if (!(skinnedmeshrenderer != null))
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (skinnedmeshrenderer != null)
            {
                // errorMessage is not cleared on this path, so it may still hold text from an
                // earlier failed call.
                isvisibleOut.Value =                 skinnedmeshrenderer.isVisible;
                ActivateTrigger();
                
            }
        }
    }
}
