/*
 * Calls GL.LoadPixelMatrix with no arguments, so later vertex coordinates are read in pixels. The
 * block has no variables and only activates the exit and custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// GL.LoadPixelMatrix()
    /// 
    /// </summary>
    [VisualLogicBlock("LoadPixelMatrix", "UnityEngine/GL", ParentName = "GL Do")]
    [VisualLogicBlockDescription(@"GL.LoadPixelMatrix()

")]
    public class GLLoadPixelMatrixDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// This block takes no inputs, unlike the four-argument LoadPixelMatrix block that shares
        /// its display name and category.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            GL.LoadPixelMatrix();
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
