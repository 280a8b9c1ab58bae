/*
 * Reads the lightmapIndex integer of the incoming SkinnedMeshRenderer into lightmapindexOut. If
 * the input is null, destroyed or not a renderer, the block writes a fixed message to errorMessage
 * and fires Error instead, leaving lightmapindexOut unchanged.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("lightmapIndex", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
    [VisualLogicBlockDescription("Return lightmapIndex (Int32) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendererlightmapIndexGet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Output, typeof(int), Name = "lightmapIndex")]
        public Variable lightmapindexOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Declares the Exit and Error outputs; In fires Error by this exact name.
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
                // The int is stored before the trigger fires, so blocks run from it can read it.
                lightmapindexOut.Value =                 skinnedmeshrenderer.lightmapIndex;
                ActivateTrigger();
                
            }
        }
    }
}
