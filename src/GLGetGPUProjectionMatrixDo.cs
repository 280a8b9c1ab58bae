/*
 * Converts the projection matrix in projIn with GL.GetGPUProjectionMatrix, using
 * renderIntoTexture, and writes the converted matrix to result. Both inputs are also echoed to
 * projOut and renderIntoTextureOut. It then fires the default trigger and the custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GL.GetGPUProjectionMatrix()

Input parameters:
 - proj (Matrix4x4)
 - renderIntoTexture (Boolean)

Output parameters:
 - proj (Matrix4x4)
 - renderIntoTexture (Boolean)
 - result (Matrix4x4)
")]
    [VisualLogicBlock("GetGPUProjectionMatrix", "UnityEngine/GL", ParentName = "GL Do")]
    public class GLGetGPUProjectionMatrixDo : LogicBlock
    {
        public Variable projIn;
        public Variable projOut;

        public Variable renderIntoTextureIn;
        public Variable renderIntoTextureOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // Matrix4x4 is a struct, so the conversion returns a separate matrix, and projIn
            // itself is not changed.
            result.Value = UnityEngine.GL.GetGPUProjectionMatrix(
                    (UnityEngine.Matrix4x4)projIn.Value,
                    (System.Boolean)renderIntoTextureIn.Value);

            // projOut therefore carries the unconverted input, and only result holds the
            // GPU-adjusted matrix.
            projOut.Value = projIn.Value;
            renderIntoTextureOut.Value = renderIntoTextureIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
