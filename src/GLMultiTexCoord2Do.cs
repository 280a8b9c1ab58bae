/*
 * Sets a two-component texture coordinate for one texture unit through GL.MultiTexCoord2. It then
 * copies unit, x and y to their outputs and activates the exit and custom triggers. The coordinate
 * is taken up by the vertices submitted after it, so inside a Begin batch this block must run
 * before the Vertex block it belongs to.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// GL.MultiTexCoord2()
    /// 
    /// Input parameters:
    ///  - unit (Int32)
    ///  - x (Single)
    ///  - y (Single)
    /// 
    /// Output parameters:
    ///  - unit (Int32)
    ///  - x (Single)
    ///  - y (Single)
    /// </summary>
    [VisualLogicBlock("MultiTexCoord2", "UnityEngine/GL", ParentName = "GL Do")]
    [VisualLogicBlockDescription(@"GL.MultiTexCoord2()

Input parameters:
 - unit (Int32)
 - x (Single)
 - y (Single)

Output parameters:
 - unit (Int32)
 - x (Single)
 - y (Single)
")]
    public class GLMultiTexCoord2Do : LogicBlock
    {
        /// <summary>
        /// Texture unit index, cast to Int32 for the call; the x and y values below are cast to
        /// Single.
        /// </summary>
        public Variable unitIn;
        public Variable unitOut;
        
        public Variable xIn;
        public Variable xOut;
        
        public Variable yIn;
        public Variable yOut;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// Example: unit 1, x 0.5, y 0.25 sets the coordinate for unit 1 to (0.5, 0.25) and leaves
        /// 1, 0.5 and 0.25 on the outputs.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            GL.MultiTexCoord2((Int32)this.unitIn.Value, (Single)this.xIn.Value, (Single)this.yIn.Value);
            this.unitOut.Value = this.unitIn.Value;
            this.xOut.Value = this.xIn.Value;
            this.yOut.Value = this.yIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
