/*
 * Submits one vertex from xIn, yIn and zIn with GL.Vertex3, passes the three values to their
 * outputs and activates the exit and custom triggers. Unity accepts vertices only between GL.Begin
 * and GL.End, so in a graph this block is reached from the triggers of the Begin block.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// GL.Vertex3()
    /// 
    /// Input parameters:
    ///  - x (Single)
    ///  - y (Single)
    ///  - z (Single)
    /// 
    /// Output parameters:
    ///  - x (Single)
    ///  - y (Single)
    ///  - z (Single)
    /// </summary>
    [VisualLogicBlock("Vertex3", "UnityEngine/GL", ParentName = "GL Do")]
    [VisualLogicBlockDescription(@"GL.Vertex3()

Input parameters:
 - x (Single)
 - y (Single)
 - z (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
")]
    public class GLVertex3Do : LogicBlock
    {
        /// <summary>
        /// Each component is cast to Single for the call and copied unchanged to its output.
        /// </summary>
        public Variable xIn;
        public Variable xOut;
        
        public Variable yIn;
        public Variable yOut;
        
        public Variable zIn;
        public Variable zOut;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// Example: with a pixel matrix loaded, (100, 50, 0) adds a vertex 100 pixels right and 50
        /// up from the bottom-left corner. The outputs then read 100, 50 and 0.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            GL.Vertex3((Single)this.xIn.Value, (Single)this.yIn.Value, (Single)this.zIn.Value);
            this.xOut.Value = this.xIn.Value;
            this.yOut.Value = this.yIn.Value;
            this.zOut.Value = this.zIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
