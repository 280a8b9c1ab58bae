/*
 * Sets a texture coordinate for one texture unit from a Vector3 through GL.MultiTexCoord. It then
 * echoes unit and v to their outputs and activates the exit and custom triggers. This is the
 * vector form of the MultiTexCoord3 block, with x, y and z packed into one value.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// GL.MultiTexCoord()
    /// 
    /// Input parameters:
    ///  - unit (Int32)
    ///  - v (Vector3)
    /// 
    /// Output parameters:
    ///  - unit (Int32)
    ///  - v (Vector3)
    /// </summary>
    [VisualLogicBlock("MultiTexCoord", "UnityEngine/GL", ParentName = "GL Do")]
    [VisualLogicBlockDescription(@"GL.MultiTexCoord()

Input parameters:
 - unit (Int32)
 - v (Vector3)

Output parameters:
 - unit (Int32)
 - v (Vector3)
")]
    public class GLMultiTexCoordDo : LogicBlock
    {
        public Variable unitIn;
        public Variable unitOut;
        
        public Variable vIn;
        public Variable vOut;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// The GL call comes first, so downstream blocks read the outputs only after the coordinate
        /// is set.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            GL.MultiTexCoord((Int32)this.unitIn.Value, (Vector3)this.vIn.Value);
            this.unitOut.Value = this.unitIn.Value;
            this.vOut.Value = this.vIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
