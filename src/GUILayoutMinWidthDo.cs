/*
 * Builds a GUILayoutOption through GUILayout.MinWidth that sets a lower bound on an element's
 * width, for use in the options array of a later layout call. Unlike the scroll-view blocks, it
 * opens nothing and needs no closing call.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock("MinWidth", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.MinWidth()\r\n\r\nInput parameters:\r\n - minWidth (Single)\r\n\r\nOutput parameters:\r\n - minWidth (Single)\r\n - result (GUILayoutOption)\r\n")]
    public class GUILayoutMinWidthDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(float), Name = "minWidth")]
        public Variable minWidthIn;
        [Parameter(VariableType.Out, typeof(float), Name = "minWidth")]
        public Variable minWidthOut;
        [Parameter(VariableType.Out, typeof(GUILayoutOption), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The value must be stored as a boxed float; an int or double throws
            // InvalidCastException. For example, 120f yields an option that keeps the element at
            // least 120 pixels wide.
            result.Value = GUILayout.MinWidth((float)minWidthIn.Value);
            minWidthOut.Value = minWidthIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
