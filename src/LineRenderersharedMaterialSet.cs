/*
 * Assigns sharedMaterialIn as the sharedMaterial of the LineRenderer from LineRendererIn, passes
 * that renderer on via LineRendererOut and calls ActivateTrigger(). Without a renderer, it sets
 * errorMessage and fires Error, changing nothing.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets sharedMaterial (Material) property of LineRenderer")]
    [VisualLogicBlock(
    "sharedMaterial", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
    public class LineRenderersharedMaterialSet : LogicBlock
    {
        public Variable LineRendererIn;

        [Parameter(VariableType.Input, typeof(Material), Name="sharedMaterial")]
        public Variable sharedMaterialIn;
        public Variable LineRendererOut;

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
                // __check is true, so the else-if is taken whenever val is non-null.
                var __check = true;
                var val = LineRendererIn.Value as LineRenderer;
                var __cur = (val != null);
                if (!__cur)
                {
                    errorMessage.Value = "LineRenderer is NULL";
                    ActivateTrigger("Error");
                }
                else if (__cur == __check)
                {
                    // This is a reference cast. Null is assigned through unchanged, and an object
                    // that is not a Material throws before any output or trigger.
                    val.sharedMaterial = (Material)(sharedMaterialIn.Value);
                    // This is the same renderer instance, carrying the newly assigned material.
                    LineRendererOut.Value = val;
                    ActivateTrigger();
                
                }
            }
        }
    }
}
