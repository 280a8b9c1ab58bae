/*
 * Copies the enabled flag of the LineRenderer found in LineRendererIn into enabledOut and calls
 * ActivateTrigger(). If the input is not a live LineRenderer, it stores an error text and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return enabled (Boolean) property of LineRenderer")]
    [VisualLogicBlock(
    "enabled", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    public class LineRendererenabledGet : LogicBlock
    {
        public Variable LineRendererIn;

        [Parameter(VariableType.Output, typeof(Boolean), Name="enabled")]
        public Variable enabledOut;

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
                // A destroyed renderer compares equal to null through Unity's operator, so it
                // fails here just like a missing one.
                var val = LineRendererIn.Value as LineRenderer;
                var __cur = (val != null);
                if (!__cur)
                {
                    errorMessage.Value = "LineRenderer is NULL";
                    ActivateTrigger("Error");
                }
                else if (__cur == __check)
                {
                    // The flag is copied as a value, so toggling the renderer later does not
                    // change enabledOut.
                    enabledOut.Value = val.enabled;
                    ActivateTrigger();
                }
            }
        }
    }
}
