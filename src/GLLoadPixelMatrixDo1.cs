/*
 * Calls the four-argument GL.LoadPixelMatrix overload, building a projection whose x runs from
 * leftIn to rightIn and whose y runs from bottomIn to topIn. After the call it copies each input
 * to its matching output, then activates the exit and custom triggers. It shares the
 * LoadPixelMatrix name with the parameterless block and differs by its four inputs.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// GL.LoadPixelMatrix()
    /// 
    /// Input parameters:
    ///  - left (Single)
    ///  - right (Single)
    ///  - bottom (Single)
    ///  - top (Single)
    /// 
    /// Output parameters:
    ///  - left (Single)
    ///  - right (Single)
    ///  - bottom (Single)
    ///  - top (Single)
    /// </summary>
    [VisualLogicBlock("LoadPixelMatrix", "UnityEngine/GL", ParentName = "GL Do")]
    [VisualLogicBlockDescription(@"GL.LoadPixelMatrix()

Input parameters:
 - left (Single)
 - right (Single)
 - bottom (Single)
 - top (Single)

Output parameters:
 - left (Single)
 - right (Single)
 - bottom (Single)
 - top (Single)
")]
    public class GLLoadPixelMatrixDo1 : LogicBlock
    {
        /// <summary>
        /// Each In/Out pair carries one edge of the projection. After In runs, the Out half holds
        /// the value just passed in.
        /// </summary>
        public Variable leftIn;
        public Variable leftOut;
        
        public Variable rightIn;
        public Variable rightOut;
        
        public Variable bottomIn;
        public Variable bottomOut;
        
        public Variable topIn;
        public Variable topOut;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// Example: left 0, right 800, bottom 0, top 600 puts the point (400, 300) at the center of
        /// the target, and afterwards the outputs read 0, 800, 0 and 600. All four values are cast
        /// to Single at the call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            GL.LoadPixelMatrix((Single)this.leftIn.Value, (Single)this.rightIn.Value, (Single)this.bottomIn.Value, (Single)this.topIn.Value);
            this.leftOut.Value = this.leftIn.Value;
            this.rightOut.Value = this.rightIn.Value;
            this.bottomOut.Value = this.bottomIn.Value;
            this.topOut.Value = this.topIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        /// <summary>
        /// Returns true, so In activates the custom triggers as well as Exit.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
