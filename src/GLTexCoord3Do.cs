/*
 * Sets a three-component texture coordinate with GL.TexCoord3, copies x, y and z to their outputs,
 * then activates the exit and custom triggers. Only vertices submitted after this call receive the
 * coordinate.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// GL.TexCoord3()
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
    [VisualLogicBlock("TexCoord3", "UnityEngine/GL", ParentName = "GL Do")]
    [VisualLogicBlockDescription(@"GL.TexCoord3()

Input parameters:
 - x (Single)
 - y (Single)
 - z (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
")]
    public class GLTexCoord3Do : LogicBlock
    {
        /// <summary>
        /// Each pair holds one component. The In value is cast to Single for the call and copied
        /// unchanged to the Out value.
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
        /// Example: (0.5, 0.5, 1) sets that coordinate for the next vertex, and the three outputs
        /// then read 0.5, 0.5 and 1.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            GL.TexCoord3((Single)this.xIn.Value, (Single)this.yIn.Value, (Single)this.zIn.Value);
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
