/*
 * Loads an orthographic projection through GL.LoadOrtho, then activates the exit and custom
 * triggers. In Unity this projection maps (0,0) to the bottom-left of the viewport and (1,1) to
 * its top-right.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// GL.LoadOrtho()
    /// 
    /// </summary>
    [VisualLogicBlock("LoadOrtho", "UnityEngine/GL", ParentName = "GL Do")]
    [VisualLogicBlockDescription(@"GL.LoadOrtho()

")]
    public class GLLoadOrthoDo : LogicBlock
    {
        /// <summary>
        /// Registers the Exit trigger that In activates after the projection change.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            GL.LoadOrtho();
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
