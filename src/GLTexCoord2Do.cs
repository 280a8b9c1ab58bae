/*
 * Sets the current texture coordinate from xIn and yIn with GL.TexCoord2, copies both values to
 * their outputs and activates the exit and custom triggers. The next vertex picks up the
 * coordinate, so this block must run before the Vertex block it belongs to.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// GL.TexCoord2()
    /// 
    /// Input parameters:
    ///  - x (Single)
    ///  - y (Single)
    /// 
    /// Output parameters:
    ///  - x (Single)
    ///  - y (Single)
    /// </summary>
    [VisualLogicBlock("TexCoord2", "UnityEngine/GL", ParentName = "GL Do")]
    [VisualLogicBlockDescription(@"GL.TexCoord2()

Input parameters:
 - x (Single)
 - y (Single)

Output parameters:
 - x (Single)
 - y (Single)
")]
    public class GLTexCoord2Do : LogicBlock
    {
        public Variable xIn;
        public Variable xOut;
        
        public Variable yIn;
        public Variable yOut;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// Example: x 1, y 0 gives the next vertex the texture coordinate (1, 0), and xOut and yOut
        /// then read 1 and 0.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            GL.TexCoord2((Single)this.xIn.Value, (Single)this.yIn.Value);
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
