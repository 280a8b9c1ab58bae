/*
 * Sets the current GL vertex color from cIn and copies the same value to cOut, then activates the
 * exit and custom triggers. In immediate-mode drawing the color applies to vertices submitted
 * after this call.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// GL.Color()
    /// 
    /// Input parameters:
    ///  - c (Color)
    /// 
    /// Output parameters:
    ///  - c (Color)
    /// </summary>
    [VisualLogicBlock("Color", "UnityEngine/GL", ParentName = "GL Do")]
    [VisualLogicBlockDescription(@"GL.Color()

Input parameters:
 - c (Color)

Output parameters:
 - c (Color)
")]
    public class GLColorDo : LogicBlock
    {
        public Variable cIn;
        public Variable cOut;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// The output is written before the triggers are activated, so blocks they reach already
        /// read the echoed color.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            GL.Color((Color)this.cIn.Value);
            this.cOut.Value = this.cIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
