/*
 * Builds a GUILayoutOption that caps an element's width through GUILayout.MaxWidth and hands it to
 * later blocks, which can put it in the options array of a layout call such as BeginScrollView. It
 * opens no layout group, so it has no StackOff/StackOn bracket or End call.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock("MaxWidth", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.MaxWidth()\r\n\r\nInput parameters:\r\n - maxWidth (Single)\r\n\r\nOutput parameters:\r\n - maxWidth (Single)\r\n - result (GUILayoutOption)\r\n")]
    public class GUILayoutMaxWidthDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(float), Name = "maxWidth")]
        public Variable maxWidthIn;
        [Parameter(VariableType.Out, typeof(float), Name = "maxWidth")]
        public Variable maxWidthOut;
        [Parameter(VariableType.Out, typeof(GUILayoutOption), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Unboxing demands a boxed float, so a stored int or double throws
            // InvalidCastException. For example, 300f yields an option that keeps the element at
            // most 300 pixels wide.
            result.Value = GUILayout.MaxWidth((float)maxWidthIn.Value);
            maxWidthOut.Value = maxWidthIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
