/*
 * Exposes Graphics.DrawMeshNow, with a transform and a sub-mesh index, as a block. In unboxes the
 * matrix and index, draws the mesh immediately, passes all three inputs through to the outputs and
 * then activates its triggers. The draw uses whatever material pass is currently set.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("DrawMeshNow", "UnityEngine/Graphics", ParentName = "Graphics Do")]
    [VisualLogicBlockDescription("Graphics.DrawMeshNow()\r\n\r\nInput parameters:\r\n - mesh (Mesh)\r\n - matrix (Matrix4x4)\r\n - materialIndex (Int32)\r\n\r\nOutput parameters:\r\n - mesh (Mesh)\r\n - matrix (Matrix4x4)\r\n - materialIndex (Int32)\r\n")]
    public class GraphicsDrawMeshNowDo3 : LogicBlock
    {
    	
        [Parameter(VariableType.Input, typeof(UnityEngine.Mesh), Name = "mesh")]
        public Variable meshIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Mesh), Name = "mesh")]
        public Variable meshOut;
            
        public Variable matrixIn;

        public Variable matrixOut;
            
        public Variable materialIndexIn;

        public Variable materialIndexOut;
            
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            
            // Matrix4x4 and Int32 are unboxing casts. An unset variable, or a boxed long such as
            // 1L, throws here before any output changes.
            Graphics.DrawMeshNow((UnityEngine.Mesh)this.meshIn.Value,(UnityEngine.Matrix4x4)this.matrixIn.Value,(System.Int32)this.materialIndexIn.Value);

            meshOut.Value = meshIn.Value;

            matrixOut.Value = matrixIn.Value;

            materialIndexOut.Value = materialIndexIn.Value;
    		ActivateTrigger();
            ActivateCustomTriggers();	
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }	
    }
}
