/*
 * Reads the localToWorldMatrix of the LineRenderer in LineRendererIn into localtoworldmatrixOut
 * and calls ActivateTrigger(). A null, destroyed or wrong-typed input writes an error message and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
    "localToWorldMatrix", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
    [VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of LineRenderer")]
    public class LineRendererlocalToWorldMatrixGet : LogicBlock
    {
        public Variable LineRendererIn;

        /// <summary>
        /// Matrix4x4 is a struct, so the output holds a copy taken when In runs. It does not follow
        /// later moves of the object.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Matrix4x4), Name="localToWorldMatrix")]
        public Variable localtoworldmatrixOut;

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
                // __check is true, so the else-if below runs exactly when val is non-null.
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
                    localtoworldmatrixOut.Value = val.localToWorldMatrix;
                    ActivateTrigger();
                }
            }
        }
    }
}
