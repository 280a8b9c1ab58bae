/*
 * Wraps GUILayout.BeginScrollView as a visual logic block. On entry it opens a scroll view from
 * the scrollPosition and options inputs, publishes the returned position, and fires the block's
 * triggers. It then closes the view with GUILayout.EndScrollView, so blocks run by those triggers
 * lay out inside it.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock("BeginScrollView", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.BeginScrollView()\r\n\r\nInput parameters:\r\n - scrollPosition (Vector2)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - scrollPosition (Vector2)\r\n - options (GUILayoutOption[])\r\n - result (Vector2)\r\n")]
    public class GUILayoutBeginScrollViewDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Vector2), Name = "scrollPosition")]
        public Variable scrollPositionIn;
        [Parameter(VariableType.Out, typeof(Vector2), Name = "scrollPosition")]
        public Variable scrollPositionOut;
        [Parameter(VariableType.In, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsOut;
        [Parameter(VariableType.Out, typeof(Vector2), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            StackOff();
            // Unboxing requires the exact stored type, so a null or non-Vector2 scrollPosition
            // throws here before any output is written.
            result.Value = GUILayout.BeginScrollView((Vector2)scrollPositionIn.Value, (GUILayoutOption[])optionsIn.Value);
            // The echoed scrollPosition is the input unchanged; only result carries the position
            // after user scrolling.
            scrollPositionOut.Value = scrollPositionIn.Value;
            optionsOut.Value = optionsIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
            // Begin and End must pair within the same GUI pass, so the view is closed only after
            // both trigger calls have returned.
            GUILayout.EndScrollView();
            StackOn();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
