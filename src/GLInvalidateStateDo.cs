/*
 * Calls GL.InvalidateState when In fires; it takes no inputs and writes no outputs. It then fires
 * the default trigger followed by the custom triggers, which GetUseCustomTriggers returns true for
 * on every call.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GL.InvalidateState()

")]
    [VisualLogicBlock("InvalidateState", "UnityEngine/GL", ParentName = "GL Do")]
    public class GLInvalidateStateDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            UnityEngine.GL.InvalidateState();
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
