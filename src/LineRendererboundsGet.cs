/*
 * Reads the bounds of the LineRenderer held in LineRendererIn into boundsOut and calls
 * ActivateTrigger(). When no renderer is present, it writes an error message and fires Error
 * instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
    "bounds", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    [VisualLogicBlockDescription("Return bounds (Bounds) property of LineRenderer")]
    public class LineRendererboundsGet : LogicBlock
    {
        public Variable LineRendererIn;
        public Variable boundsOut;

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
                // The as-cast maps any non-LineRenderer input to null. Unity's overloaded
                // comparison also treats a destroyed renderer as null, so both cases reach the
                // Error branch.
                var val = LineRendererIn.Value as LineRenderer;
                var __cur = (val != null);
                if (!__cur)
                {
                    errorMessage.Value = "LineRenderer is NULL";
                    ActivateTrigger("Error");
                }
                else if (__cur == __check)
                {
                    boundsOut.Value = val.bounds;
                    ActivateTrigger();
                }
            }
        }
    }
}
