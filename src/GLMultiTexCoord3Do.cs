/*
 * Sets a three-component texture coordinate for one texture unit with GL.MultiTexCoord3 and passes
 * every input through to its output. The order is: call GL, copy unit, x, y and z, then activate
 * the exit and custom triggers. As with the other texture-coordinate blocks, the value affects
 * only vertices submitted after this call.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// GL.MultiTexCoord3()
    /// 
    /// Input parameters:
    ///  - unit (Int32)
    ///  - x (Single)
    ///  - y (Single)
    ///  - z (Single)
    /// 
    /// Output parameters:
    ///  - unit (Int32)
    ///  - x (Single)
    ///  - y (Single)
    ///  - z (Single)
    /// </summary>
    [VisualLogicBlock("MultiTexCoord3", "UnityEngine/GL", ParentName = "GL Do")]
    [VisualLogicBlockDescription(@"GL.MultiTexCoord3()

Input parameters:
 - unit (Int32)
 - x (Single)
 - y (Single)
 - z (Single)

Output parameters:
 - unit (Int32)
 - x (Single)
 - y (Single)
 - z (Single)
")]
    public class GLMultiTexCoord3Do : LogicBlock
    {
        /// <summary>
        /// Texture unit index; it and the three coordinates are cast to Int32 and Single at the
        /// call.
        /// </summary>
        public Variable unitIn;
        public Variable unitOut;
        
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
        /// Example: unit 0 with (1, 0, 0.5) gives the next vertex that coordinate on unit 0, and
        /// the four outputs then hold 0, 1, 0 and 0.5.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            GL.MultiTexCoord3((Int32)this.unitIn.Value, (Single)this.xIn.Value, (Single)this.yIn.Value, (Single)this.zIn.Value);
            this.unitOut.Value = this.unitIn.Value;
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
