/*
 * Assigns materialIn to the material of the LineRenderer from LineRendererIn, forwards that
 * renderer on LineRendererOut and calls ActivateTrigger(). When the renderer is missing, it sets
 * errorMessage, fires Error and changes nothing.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets material (Material) property of LineRenderer")]
    [VisualLogicBlock(
    "material", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
    public class LineRenderermaterialSet : LogicBlock
    {
        public Variable LineRendererIn;

        [Parameter(VariableType.Input, typeof(Material), Name="material")]
        public Variable materialIn;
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
                    // This is a reference cast. A null input passes through and is assigned as-is,
                    // while a non-Material object throws before the output is written or any
                    // trigger fires.
                    val.material = (Material)(materialIn.Value);
                    // This is the same instance as the input, now carrying the new material.
                    LineRendererOut.Value = val;
                    ActivateTrigger();
                
                }
            }
        }
    }
}
