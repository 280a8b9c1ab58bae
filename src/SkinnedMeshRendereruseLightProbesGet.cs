/*
 * Reports the useLightProbes flag of the SkinnedMeshRenderer in SkinnedMeshRendererIn through
 * uselightprobesOut. On a missing, destroyed or mistyped input it writes a fixed message to
 * errorMessage and fires Error instead, leaving uselightprobesOut at its previous value.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("useLightProbes", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return useLightProbes (Boolean) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendereruseLightProbesGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "useLightProbes")]
        public Variable uselightprobesOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Declares the two exits that In fires; the Error name must stay identical in both places.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as-cast yields null rather than throwing when the input holds another type.
            UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = (SkinnedMeshRendererIn.Value as SkinnedMeshRenderer);
            if (!(skinnedmeshrenderer != null))
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (skinnedmeshrenderer != null)
            {
                // The flag is stored before the trigger, so blocks run from that trigger can read
                // it.
                uselightprobesOut.Value =                 skinnedmeshrenderer.useLightProbes;
                ActivateTrigger();
                
            }
        }
    }
}
