/*
 * Builds a GUILayoutOption through GUILayout.Width that fixes an element's width, then passes it
 * on through result for use in the options array of a later layout call. No layout group is
 * opened, so there is no StackOff/StackOn bracket.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock("Width", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.Width()\r\n\r\nInput parameters:\r\n - width (Single)\r\n\r\nOutput parameters:\r\n - width (Single)\r\n - result (GUILayoutOption)\r\n")]
    public class GUILayoutWidthDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(float), Name = "width")]
        public Variable widthIn;
        [Parameter(VariableType.Out, typeof(float), Name = "width")]
        public Variable widthOut;
        [Parameter(VariableType.Out, typeof(GUILayoutOption), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Unboxing to float throws InvalidCastException for a boxed int or double and
            // NullReferenceException for null. For example, 200f yields an option that fixes the
            // element at 200 pixels wide.
            result.Value = GUILayout.Width((float)widthIn.Value);
            widthOut.Value = widthIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
