/*
 * Calls GL.PushMatrix when In fires, then fires the default trigger followed by the custom
 * triggers. It takes no inputs and produces no outputs.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GL.PushMatrix()

")]
    [VisualLogicBlock("PushMatrix", "UnityEngine/GL", ParentName = "GL Do")]
    public class GLPushMatrixDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // The saved matrices stay on the GL stack until a matching GL.PopMatrix, such as from
            // GLPopMatrixDo, restores them.
            UnityEngine.GL.PushMatrix();
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
