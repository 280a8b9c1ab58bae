/*
 * Scroll-view block for the six-argument BeginScrollView overload: scroll position, two
 * always-show flags, two scrollbar styles and layout options. Entry unboxes every input, opens the
 * view, and copies the inputs unchanged to their outputs. It then fires the triggers while the
 * view is open and closes it with EndScrollView. The StackOff/StackOn calls bracket the whole
 * sequence.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock("BeginScrollView", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.BeginScrollView()\r\n\r\nInput parameters:\r\n - scrollPosition (Vector2)\r\n - alwaysShowHorizontal (Boolean)\r\n - alwaysShowVertical (Boolean)\r\n - horizontalScrollbar (GUIStyle)\r\n - verticalScrollbar (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - scrollPosition (Vector2)\r\n - alwaysShowHorizontal (Boolean)\r\n - alwaysShowVertical (Boolean)\r\n - horizontalScrollbar (GUIStyle)\r\n - verticalScrollbar (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Vector2)\r\n")]
    public class GUILayoutBeginScrollViewDo4 : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Vector2), Name = "scrollPosition")]
        public Variable scrollPositionIn;
        [Parameter(VariableType.Out, typeof(Vector2), Name = "scrollPosition")]
        public Variable scrollPositionOut;
        /// <summary>
        /// When true, Unity draws the horizontal bar even if the content is no wider than the view.
        /// </summary>
        [Parameter(VariableType.In, typeof(bool), Name = "alwaysShowHorizontal")]
        public Variable alwaysShowHorizontalIn;
        [Parameter(VariableType.Out, typeof(bool), Name = "alwaysShowHorizontal")]
        public Variable alwaysShowHorizontalOut;
        [Parameter(VariableType.In, typeof(bool), Name = "alwaysShowVertical")]
        public Variable alwaysShowVerticalIn;
        [Parameter(VariableType.Out, typeof(bool), Name = "alwaysShowVertical")]
        public Variable alwaysShowVerticalOut;
        [Parameter(VariableType.In, typeof(GUIStyle), Name = "horizontalScrollbar")]
        public Variable horizontalScrollbarIn;
        [Parameter(VariableType.Out, typeof(GUIStyle), Name = "horizontalScrollbar")]
        public Variable horizontalScrollbarOut;
        [Parameter(VariableType.In, typeof(GUIStyle), Name = "verticalScrollbar")]
        public Variable verticalScrollbarIn;
        [Parameter(VariableType.Out, typeof(GUIStyle), Name = "verticalScrollbar")]
        public Variable verticalScrollbarOut;
        [Parameter(VariableType.In, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Scroll position after this pass's input. For example, feeding (0, 200) back in after the
        /// user scrolls up 50 pixels gives (0, 150).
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
            // Arguments are unboxed in the overload's parameter order. The first one that is null
            // (for the value types) or of the wrong type throws before result or any echoed output
            // is set.
            result.Value = GUILayout.BeginScrollView((Vector2)scrollPositionIn.Value, (bool)alwaysShowHorizontalIn.Value, (bool)alwaysShowVerticalIn.Value, (GUIStyle)horizontalScrollbarIn.Value, (GUIStyle)verticalScrollbarIn.Value, (GUILayoutOption[])optionsIn.Value);
            scrollPositionOut.Value = scrollPositionIn.Value;
            alwaysShowHorizontalOut.Value = alwaysShowHorizontalIn.Value;
            alwaysShowVerticalOut.Value = alwaysShowVerticalIn.Value;
            horizontalScrollbarOut.Value = horizontalScrollbarIn.Value;
            verticalScrollbarOut.Value = verticalScrollbarIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Blocks fired by these two calls run while the scroll view is open, so a block that
            // draws a label from here appears inside the scroll area.
            ActivateTrigger();
            ActivateCustomTriggers();
            GUILayout.EndScrollView();
            StackOn();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
