/*
 * Passes the int in eventIDIn to GL.IssuePluginEvent when In fires. It then echoes that value to
 * eventIDOut and fires the default trigger followed by the custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GL.IssuePluginEvent()

Input parameters:
 - eventID (Int32)

Output parameters:
 - eventID (Int32)
")]
    [VisualLogicBlock("IssuePluginEvent", "UnityEngine/GL", ParentName = "GL Do")]
    public class GLIssuePluginEventDo : LogicBlock
    {
        public Variable eventIDIn;
        public Variable eventIDOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // The id is cast from eventIDIn with no check. Its meaning is set by the native plugin
            // that receives the event, not by this block.
            UnityEngine.GL.IssuePluginEvent(
                    (System.Int32)eventIDIn.Value);

            eventIDOut.Value = eventIDIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
