/*
 * Replaces the GL projection matrix with the Matrix4x4 from matIn and echoes it to matOut, then
 * activates the exit and custom triggers. Unlike most blocks here, its variables carry Parameter
 * attributes. These declare the type as Matrix4x4 and give both variables the name "mat", telling
 * them apart only by their In and Out kind.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// GL.LoadProjectionMatrix()
    /// 
    /// Input parameters:
    ///  - mat (Matrix4x4)
    /// 
    /// Output parameters:
    ///  - mat (Matrix4x4)
    /// </summary>
    [VisualLogicBlock("LoadProjectionMatrix", "UnityEngine/GL", ParentName = "GL Do")]
    [VisualLogicBlockDescription(@"GL.LoadProjectionMatrix()

Input parameters:
 - mat (Matrix4x4)

Output parameters:
 - mat (Matrix4x4)
")]
    public class GLLoadProjectionMatrixDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Matrix4x4), Name = "mat")]
        public Variable matIn;
        
        [Parameter(VariableType.Out, typeof(Matrix4x4), Name = "mat")]
        public Variable matOut;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// The matrix is loaded before the output is set and the triggers fire, so anything the
        /// triggers draw uses the new projection.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            GL.LoadProjectionMatrix((Matrix4x4)this.matIn.Value);
            this.matOut.Value = this.matIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
