/*
 * Replaces the sharedMaterials array of the LineRenderer from LineRendererIn with
 * sharedMaterialsIn, forwards that renderer through LineRendererOut and calls ActivateTrigger(). A
 * missing renderer sets errorMessage and fires Error without making changes.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets sharedMaterials (Material[]) property of LineRenderer")]
    [VisualLogicBlock(
    "sharedMaterials", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
    public class LineRenderersharedMaterialsSet : LogicBlock
    {
        public Variable LineRendererIn;

        [Parameter(VariableType.Input, typeof(Material[]), Name="sharedMaterials")]
        public Variable sharedMaterialsIn;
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
                    // This is a reference cast to Material[]. A null input is assigned as-is,
                    // while an object of another type throws before the output or any trigger is
                    // set.
                    val.sharedMaterials = (Material[])(sharedMaterialsIn.Value);
                    // This is forwarded after the assignment, so later blocks see the new
                    // materials.
                    LineRendererOut.Value = val;
                    ActivateTrigger();
                
                }
            }
        }
    }
}
