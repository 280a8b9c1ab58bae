/*
 * Sets the enabled flag of a LineRenderer from enabledIn, hands the same renderer on through
 * LineRendererOut and calls ActivateTrigger(). With no renderer, it only writes errorMessage and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of LineRenderer")]
    [VisualLogicBlock(
    "enabled", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
    public class LineRendererenabledSet : LogicBlock
    {
        public Variable LineRendererIn;

        [Parameter(VariableType.Input, typeof(Boolean), Name="enabled")]
        public Variable enabledIn;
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
                // The as-cast yields null for an object of any other type.
                var val = LineRendererIn.Value as LineRenderer;
                var __cur = (val != null);
                if (!__cur)
                {
                    errorMessage.Value = "LineRenderer is NULL";
                    ActivateTrigger("Error");
                }
                else if (__cur == __check)
                {
                    // Unboxes enabledIn as Boolean. A null or non-bool input throws before the
                    // output is set or a trigger fires.
                    val.enabled = (Boolean)(enabledIn.Value);
                    // This is assigned after the change, so a block reading LineRendererOut sees
                    // the updated flag.
                    LineRendererOut.Value = val;
                    ActivateTrigger();
                
                }
            }
        }
    }
}
