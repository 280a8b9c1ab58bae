/*
 * Assigns the Matrix4x4 in modelview to GL.modelview, then activates the exit and custom triggers.
 * Unlike the Do blocks, it has no output echo; its single variable serves only as input.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// Sets modelview (Matrix4x4) property of GL
    /// </summary>
    [VisualLogicBlock("modelview", "UnityEngine/GL", ParentName = "GL Set")]
    [VisualLogicBlockDescription(@"Sets modelview (Matrix4x4) property of GL")]
    public class GLmodelviewSet : LogicBlock
    {
        public Variable modelview;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// The matrix is set before the triggers, so drawing blocks they reach use the new
        /// modelview.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            GL.modelview = (Matrix4x4)this.modelview.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
