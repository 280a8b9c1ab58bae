/*
 * Reads the materials array of the LineRenderer in LineRendererIn into materialsOut and calls
 * ActivateTrigger(). A null, destroyed or non-LineRenderer input writes an error message and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
    "materials", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    [VisualLogicBlockDescription("Return materials (Material[]) property of LineRenderer")]
    public class LineRenderermaterialsGet : LogicBlock
    {
        public Variable LineRendererIn;

        /// <summary>
        /// Declared as Material[], holding one entry per material slot of the renderer.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Material[]), Name="materials")]
        public Variable materialsOut;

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
                // The as-cast gives null when the input is of a wrong type.
                var val = LineRendererIn.Value as LineRenderer;
                var __cur = (val != null);
                if (!__cur)
                {
                    errorMessage.Value = "LineRenderer is NULL";
                    ActivateTrigger("Error");
                }
                else if (__cur == __check)
                {
                    // Like the single material getter, Unity's materials property instantiates
                    // per-renderer copies of shared materials when it is read.
                    materialsOut.Value = val.materials;
                    ActivateTrigger();
                }
            }
        }
    }
}
