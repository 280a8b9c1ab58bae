/*
 * Multiplies the current GL model-view matrix by the Matrix4x4 in matIn when In fires. It then
 * copies matIn to matOut and fires the default trigger followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GL.MultMatrix()

Input parameters:
 - mat (Matrix4x4)

Output parameters:
 - mat (Matrix4x4)
")]
    [VisualLogicBlock("MultMatrix", "UnityEngine/GL", ParentName = "GL Do")]
    public class GLMultMatrixDo : LogicBlock
    {
        [Parameter(VariableType.IN, typeof(UnityEngine.Matrix4x4), Name = "mat")]
        public Variable matIn;

        [Parameter(VariableType.OUT, typeof(UnityEngine.Matrix4x4), Name = "mat")]
        public Variable matOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // The cast must succeed before anything else runs, so a non-matrix input throws before
            // matOut is touched.
            UnityEngine.GL.MultMatrix(
                    (UnityEngine.Matrix4x4)matIn.Value);

            // matOut echoes the input matrix, not the product now held by GL.
            matOut.Value = matIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
