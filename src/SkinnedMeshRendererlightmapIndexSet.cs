/*
 * Writes lightmapIndexIn into the lightmapIndex of the SkinnedMeshRenderer in
 * SkinnedMeshRendererIn, then passes that renderer on through SkinnedMeshRendererOut for later
 * blocks. If the renderer input is missing or mistyped, the block sets errorMessage and fires
 * Error, and the index is not touched.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("lightmapIndex", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
    [VisualLogicBlockDescription("Sets lightmapIndex (Int32) property of SkinnedMeshRenderer")]
    public class SkinnedMeshRendererlightmapIndexSet : LogicBlock
    {
        public Variable SkinnedMeshRendererIn;
        [Parameter(VariableType.Input, typeof(int), Name = "lightmapIndex")]
        public Variable lightmapIndexIn;
        public Variable SkinnedMeshRendererOut;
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
            // An empty input or a value of another type becomes null here.
            UnityEngine.SkinnedMeshRenderer skinnedmeshrenderer = (SkinnedMeshRendererIn.Value as SkinnedMeshRenderer);
            if (!(skinnedmeshrenderer != null))
            {
                errorMessage.Value = "SkinnedMeshRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (skinnedmeshrenderer != null)
            {
                // This is an unboxing cast, so the input must hold an int exactly. Null throws
                // NullReferenceException, and a boxed long or float such as 2L or 2f throws
                // InvalidCastException. In either case the output and the trigger are skipped.
                skinnedmeshrenderer.lightmapIndex = (int)lightmapIndexIn.Value;
                // The renderer is set as output only after the assignment succeeds.
                SkinnedMeshRendererOut.Value = skinnedmeshrenderer;
                ActivateTrigger();
                
            }
        }
    }
}
