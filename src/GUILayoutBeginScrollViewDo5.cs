/*
 * Scroll-view block for the fullest BeginScrollView overload, adding a background GUIStyle to the
 * scroll position, the always-show flags, the two scrollbar styles and the layout options. Entry
 * opens the view with all seven arguments, echoes each input to its output, and fires the
 * triggers. Only after they return does it call EndScrollView, so their GUILayout output is nested
 * in the scroll area.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock("BeginScrollView", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.BeginScrollView()\r\n\r\nInput parameters:\r\n - scrollPosition (Vector2)\r\n - alwaysShowHorizontal (Boolean)\r\n - alwaysShowVertical (Boolean)\r\n - horizontalScrollbar (GUIStyle)\r\n - verticalScrollbar (GUIStyle)\r\n - background (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - scrollPosition (Vector2)\r\n - alwaysShowHorizontal (Boolean)\r\n - alwaysShowVertical (Boolean)\r\n - horizontalScrollbar (GUIStyle)\r\n - verticalScrollbar (GUIStyle)\r\n - background (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Vector2)\r\n")]
    public class GUILayoutBeginScrollViewDo5 : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Vector2), Name = "scrollPosition")]
        public Variable scrollPositionIn;
        [Parameter(VariableType.Out, typeof(Vector2), Name = "scrollPosition")]
        public Variable scrollPositionOut;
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
        /// <summary>
        /// Style for the background of the scrolled area, passed as the sixth argument.
        /// </summary>
        [Parameter(VariableType.In, typeof(GUIStyle), Name = "background")]
        public Variable backgroundIn;
        [Parameter(VariableType.Out, typeof(GUIStyle), Name = "background")]
        public Variable backgroundOut;
        [Parameter(VariableType.In, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Position Unity returns after handling input. For example, (0, 60) plus a 20-pixel scroll
        /// down gives (0, 80); wire it back to scrollPosition to keep the offset between passes.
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
            // StackOff pairs with the StackOn at the end of In, bracketing the open, trigger and
            // close sequence.
            StackOff();
            // The bool and Vector2 arguments are unboxed, so null or mismatched values throw here.
            // The three GUIStyle arguments are reference casts that let null through.
            result.Value = GUILayout.BeginScrollView((Vector2)scrollPositionIn.Value, (bool)alwaysShowHorizontalIn.Value, (bool)alwaysShowVerticalIn.Value, (GUIStyle)horizontalScrollbarIn.Value, (GUIStyle)verticalScrollbarIn.Value, (GUIStyle)backgroundIn.Value, (GUILayoutOption[])optionsIn.Value);
            scrollPositionOut.Value = scrollPositionIn.Value;
            alwaysShowHorizontalOut.Value = alwaysShowHorizontalIn.Value;
            alwaysShowVerticalOut.Value = alwaysShowVerticalIn.Value;
            horizontalScrollbarOut.Value = horizontalScrollbarIn.Value;
            verticalScrollbarOut.Value = verticalScrollbarIn.Value;
            backgroundOut.Value = backgroundIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Downstream blocks triggered here draw inside the open scroll view.
            ActivateTrigger();
            ActivateCustomTriggers();
            // Runs after both trigger calls, keeping the Begin/End pair balanced in the same pass.
            GUILayout.EndScrollView();
            StackOn();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
