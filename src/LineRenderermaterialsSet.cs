/*
 * Replaces the materials array of the LineRenderer from LineRendererIn with materialsIn, forwards
 * that renderer through LineRendererOut and calls ActivateTrigger(). A missing renderer instead
 * sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets materials (Material[]) property of LineRenderer")]
    [VisualLogicBlock(
    "materials", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
    public class LineRenderermaterialsSet : LogicBlock
    {
        public Variable LineRendererIn;

        [Parameter(VariableType.Input, typeof(Material[]), Name="materials")]
        public Variable materialsIn;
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
                    // This casts to Material[] by reference. A null input is assigned as-is, while
                    // an object of another type throws InvalidCastException, leaving
                    // LineRendererOut unset and firing no trigger.
                    val.materials = (Material[])(materialsIn.Value);
                    // Passing the renderer on lets a following block keep editing the same object.
                    LineRendererOut.Value = val;
                    ActivateTrigger();
                
                }
            }
        }
    }
}
