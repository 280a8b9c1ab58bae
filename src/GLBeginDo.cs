/*
 * Runs GL.Begin in the mode taken from modeIn, then activates its triggers, then calls GL.End. Any
 * drawing blocks that those triggers run synchronously therefore land in one primitive batch. The
 * mode is copied to modeOut before the triggers fire.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// GL.Begin()
    /// 
    /// Input parameters:
    ///  - mode (Int32)
    /// 
    /// Output parameters:
    ///  - mode (Int32)
    /// </summary>
    [VisualLogicBlock("Begin", "UnityEngine/GL", ParentName = "GL Do")]
    [VisualLogicBlockDescription(@"GL.Begin()

Input parameters:
 - mode (Int32)

Output parameters:
 - mode (Int32)
")]
    public class GLBeginDo : LogicBlock
    {
        /// <summary>
        /// Primitive mode passed to GL.Begin after a cast to Int32. The LINES, QUADS, TRIANGLES and
        /// TRIANGLE_STRIP Get blocks return values of this kind.
        /// </summary>
        public Variable modeIn;
        public Variable modeOut;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// StackOff runs before GL.Begin and StackOn runs after GL.End, so the stack pair encloses
        /// the Begin/End pair. Both triggers sit between Begin and End, which is what lets
        /// connected blocks add vertices to this batch.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            this.StackOff();
            GL.Begin((Int32)this.modeIn.Value);
            this.modeOut.Value = this.modeIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
            GL.End();
            this.StackOn();
        }

        /// <summary>
        /// Returns true, which matches the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
