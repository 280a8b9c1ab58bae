/*
 * Scroll-view block using the overload that takes one GUIStyle for the scroll view itself, plus
 * layout options. Entry opens the view, copies the inputs to the outputs, runs the triggers with
 * the view still open, and closes it with EndScrollView.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock("BeginScrollView", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.BeginScrollView()\r\n\r\nInput parameters:\r\n - scrollPosition (Vector2)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - scrollPosition (Vector2)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Vector2)\r\n")]
    public class GUILayoutBeginScrollViewDo3 : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Vector2), Name = "scrollPosition")]
        public Variable scrollPositionIn;
        [Parameter(VariableType.Out, typeof(Vector2), Name = "scrollPosition")]
        public Variable scrollPositionOut;
        /// <summary>
        /// Style for the scroll view's own area. It is a reference cast, so null passes through to
        /// Unity unchanged.
        /// </summary>
        [Parameter(VariableType.In, typeof(GUIStyle), Name = "style")]
        public Variable styleIn;
        [Parameter(VariableType.Out, typeof(GUIStyle), Name = "style")]
        public Variable styleOut;
        [Parameter(VariableType.In, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Position returned by BeginScrollView. For example, (0, 0) becomes (0, 25) after a
        /// 25-pixel drag; only this output, not scrollPositionOut, reflects it.
        /// </summary>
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
            result.Value = GUILayout.BeginScrollView((Vector2)scrollPositionIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
            scrollPositionOut.Value = scrollPositionIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
            // Must follow the trigger calls so the Begin/End pair encloses everything they lay
            // out.
            GUILayout.EndScrollView();
            StackOn();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
