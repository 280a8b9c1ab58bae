/*
 * Reads the worldToLocalMatrix of the LineRenderer in LineRendererIn into worldtolocalmatrixOut
 * and calls ActivateTrigger(). A null, destroyed or wrong-typed input writes an error message and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
    "worldToLocalMatrix", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    [VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of LineRenderer")]
    public class LineRendererworldToLocalMatrixGet : LogicBlock
    {
        public Variable LineRendererIn;

        [Parameter(VariableType.Output, typeof(Matrix4x4), Name="worldToLocalMatrix")]
        public Variable worldtolocalmatrixOut;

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
                    // This is the only failure path, and the matrix output keeps whatever value it
                    // had.
                    errorMessage.Value = "LineRenderer is NULL";
                    ActivateTrigger("Error");
                }
                else if (__cur == __check)
                {
                    // This is a copy of a Matrix4x4 struct, so it reflects the transform at this
                    // call only. Moving the object afterwards does not update the output.
                    worldtolocalmatrixOut.Value = val.worldToLocalMatrix;
                    ActivateTrigger();
                }
            }
        }
    }
}
