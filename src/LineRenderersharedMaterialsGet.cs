/*
 * Reads the sharedMaterials array of the LineRenderer in LineRendererIn into sharedmaterialsOut
 * and calls ActivateTrigger(). A missing, destroyed or wrong-typed input sets an error message and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
    "sharedMaterials", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    [VisualLogicBlockDescription("Return sharedMaterials (Material[]) property of LineRenderer")]
    public class LineRenderersharedMaterialsGet : LogicBlock
    {
        public Variable LineRendererIn;

        [Parameter(VariableType.Output, typeof(Material[]), Name="sharedMaterials")]
        public Variable sharedmaterialsOut;

        [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            {
                var __check = true;
                // Anything other than a LineRenderer becomes null through the as-cast.
                var val = LineRendererIn.Value as LineRenderer;
                var __cur = (val != null);
                if (!__cur)
                {
                    errorMessage.Value = "LineRenderer is NULL";
                    ActivateTrigger("Error");
                }
                else if (__cur == __check)
                {
                    // The shared assets are returned without per-renderer copies, so changing one
                    // of these materials affects all renderers that use it.
                    sharedmaterialsOut.Value = val.sharedMaterials;
                    ActivateTrigger();
                }
            }
        }
    }
}
