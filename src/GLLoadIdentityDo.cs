/*
 * Calls GL.LoadIdentity when In fires, with no inputs or outputs. It then fires the default
 * trigger and afterwards the custom triggers, enabled by GetUseCustomTriggers returning true.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GL.LoadIdentity()

")]
    [VisualLogicBlock("LoadIdentity", "UnityEngine/GL", ParentName = "GL Do")]
    public class GLLoadIdentityDo : LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            UnityEngine.GL.LoadIdentity();
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
