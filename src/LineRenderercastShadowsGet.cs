/*
 * Reads castShadows from the LineRenderer in LineRendererIn into castshadowsOut and calls
 * ActivateTrigger(). A null or wrong-typed input instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return castShadows (Boolean) property of LineRenderer")]
    [VisualLogicBlock(
    "castShadows", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    public class LineRenderercastShadowsGet : LogicBlock
    {
        public Variable LineRendererIn;

        [Parameter(VariableType.Output, typeof(Boolean), Name="castShadows")]
        public Variable castshadowsOut;

        [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the two named output triggers. The string passed to ActivateTrigger on the
        /// failure path must match Error exactly.
        /// </summary>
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
                    // This runs only when val is non-null, because __check is true. errorMessage
                    // is not written here, so it keeps any earlier text.
                    castshadowsOut.Value = val.castShadows;
                    ActivateTrigger();
                }
            }
        }
    }
}
