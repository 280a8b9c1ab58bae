/*
 * Fetches the material of the LineRenderer in LineRendererIn into materialOut and calls
 * ActivateTrigger(). If the input is not a live LineRenderer, it writes an error message and fires
 * Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return material (Material) property of LineRenderer")]
    [VisualLogicBlock(
    "material", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    public class LineRenderermaterialGet : LogicBlock
    {
        public Variable LineRendererIn;

        [Parameter(VariableType.Output, typeof(Material), Name="material")]
        public Variable materialOut;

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
                    // Unity's Renderer.material creates a per-renderer copy of a shared material
                    // on first access. Reading it here can therefore detach this line from the
                    // shared asset, whereas the sharedMaterial block reads without doing so.
                    materialOut.Value = val.material;
                    ActivateTrigger();
                }
            }
        }
    }
}
