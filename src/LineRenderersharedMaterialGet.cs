/*
 * Reads the sharedMaterial of the LineRenderer in LineRendererIn into sharedmaterialOut and calls
 * ActivateTrigger(). A null, destroyed or wrong-typed input writes an error message and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return sharedMaterial (Material) property of LineRenderer")]
    [VisualLogicBlock(
    "sharedMaterial", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    public class LineRenderersharedMaterialGet : LogicBlock
    {
        public Variable LineRendererIn;

        [Parameter(VariableType.Output, typeof(Material), Name="sharedMaterial")]
        public Variable sharedmaterialOut;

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
                // A destroyed renderer also compares equal to null under Unity's operator.
                var val = LineRendererIn.Value as LineRenderer;
                var __cur = (val != null);
                if (!__cur)
                {
                    errorMessage.Value = "LineRenderer is NULL";
                    ActivateTrigger("Error");
                }
                else if (__cur == __check)
                {
                    // Unlike material, sharedMaterial returns the asset without making a
                    // per-renderer copy. Editing it affects every renderer that uses it.
                    sharedmaterialOut.Value = val.sharedMaterial;
                    ActivateTrigger();
                }
            }
        }
    }
}
