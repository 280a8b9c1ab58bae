/*
 * Sets receiveShadows on the LineRenderer from LineRendererIn to the receiveShadowsIn value,
 * outputs the same renderer on LineRendererOut and calls ActivateTrigger(). A missing renderer
 * only sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets receiveShadows (Boolean) property of LineRenderer")]
    [VisualLogicBlock(
    "receiveShadows", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
    public class LineRendererreceiveShadowsSet : LogicBlock
    {
        public Variable LineRendererIn;

        [Parameter(VariableType.Input, typeof(Boolean), Name="receiveShadows")]
        public Variable receiveShadowsIn;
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
                    // Unboxing to Boolean throws on a null or non-bool input. In that case the
                    // flag, the output and the triggers are all left as they were.
                    val.receiveShadows = (Boolean)(receiveShadowsIn.Value);
                    // This is written after the assignment, so the forwarded renderer already has
                    // the new flag.
                    LineRendererOut.Value = val;
                    ActivateTrigger();
                
                }
            }
        }
    }
}
