/*
 * Writes the castShadows input onto the LineRenderer from LineRendererIn and passes the same
 * renderer to LineRendererOut so later blocks can use it, then calls ActivateTrigger(). A missing
 * renderer sets errorMessage and fires Error without changing anything.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets castShadows (Boolean) property of LineRenderer")]
    [VisualLogicBlock(
    "castShadows", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
    public class LineRenderercastShadowsSet : LogicBlock
    {
        public Variable LineRendererIn;

        [Parameter(VariableType.Input, typeof(Boolean), Name="castShadows")]
        public Variable castShadowsIn;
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
                    // The Boolean cast unboxes the input. If the input holds null or another type,
                    // the cast throws, so the output is not set and no trigger fires.
                    val.castShadows = (Boolean)(castShadowsIn.Value);
                    // Outputs the modified instance itself.
                    LineRendererOut.Value = val;
                    ActivateTrigger();
                
                }
            }
        }
    }
}
