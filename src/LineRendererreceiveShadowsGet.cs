/*
 * Reads the receiveShadows flag of the LineRenderer in LineRendererIn into receiveshadowsOut and
 * calls ActivateTrigger(). When the input is null, destroyed or of another type, it stores an
 * error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return receiveShadows (Boolean) property of LineRenderer")]
    [VisualLogicBlock(
    "receiveShadows", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    public class LineRendererreceiveShadowsGet : LogicBlock
    {
        public Variable LineRendererIn;

        [Parameter(VariableType.Output, typeof(Boolean), Name="receiveShadows")]
        public Variable receiveshadowsOut;

        [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers Exit and Error. In fires Error by this exact name on failure.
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
                // The as-cast turns inputs of other types into null.
                var val = LineRendererIn.Value as LineRenderer;
                var __cur = (val != null);
                if (!__cur)
                {
                    errorMessage.Value = "LineRenderer is NULL";
                    ActivateTrigger("Error");
                }
                else if (__cur == __check)
                {
                    // This stores a bool copy, and errorMessage is not touched on this path.
                    receiveshadowsOut.Value = val.receiveShadows;
                    ActivateTrigger();
                }
            }
        }
    }
}
