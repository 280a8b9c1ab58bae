/*
 * Calls GL.PopMatrix when In fires, then fires the default trigger and the custom triggers. It
 * takes no inputs and produces no outputs.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GL.PopMatrix()

")]
    [VisualLogicBlock("PopMatrix", "UnityEngine/GL", ParentName = "GL Do")]
    public class GLPopMatrixDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // PopMatrix restores the matrices saved by the latest GL.PushMatrix, so in a graph it
            // belongs after a GLPushMatrixDo block has run.
            UnityEngine.GL.PopMatrix();
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
