/*
 * Scroll-view block that also takes alwaysShowHorizontal and alwaysShowVertical flags, which make
 * Unity draw a scrollbar even when the content fits. Entry opens the view and copies every input
 * to its matching output. It then fires the triggers and closes the view with EndScrollView once
 * they return, so GUILayout calls made by the triggered blocks fall inside the scroll area.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock("BeginScrollView", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.BeginScrollView()\r\n\r\nInput parameters:\r\n - scrollPosition (Vector2)\r\n - alwaysShowHorizontal (Boolean)\r\n - alwaysShowVertical (Boolean)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - scrollPosition (Vector2)\r\n - alwaysShowHorizontal (Boolean)\r\n - alwaysShowVertical (Boolean)\r\n - options (GUILayoutOption[])\r\n - result (Vector2)\r\n")]
    public class GUILayoutBeginScrollViewDo1 : LogicBlock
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
        [Parameter(VariableType.In, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Holds the position returned by BeginScrollView. Feed it back into scrollPosition on the
        /// next GUI pass or the view snaps back; for example, input (0, 0) followed by a 40-pixel
        /// drag down yields (0, 40).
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
            // Both flags are unboxed with (bool), so an unset (null) flag throws
            // NullReferenceException and a non-bool value throws InvalidCastException.
            result.Value = GUILayout.BeginScrollView((Vector2)scrollPositionIn.Value, (bool)alwaysShowHorizontalIn.Value, (bool)alwaysShowVerticalIn.Value, (GUILayoutOption[])optionsIn.Value);
            scrollPositionOut.Value = scrollPositionIn.Value;
            alwaysShowHorizontalOut.Value = alwaysShowHorizontalIn.Value;
            alwaysShowVerticalOut.Value = alwaysShowVerticalIn.Value;
            optionsOut.Value = optionsIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
            // Closing here, after both trigger calls, keeps the Begin/End pair balanced within one
            // pass.
            GUILayout.EndScrollView();
            StackOn();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
