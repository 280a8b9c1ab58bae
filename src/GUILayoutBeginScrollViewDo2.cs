/*
 * Scroll-view block using the BeginScrollView overload that takes separate GUIStyle values for the
 * horizontal and vertical scrollbars, along with layout options. Entry reads the inputs, opens the
 * view, and echoes each input to its output. The block's triggers then run while the view is open,
 * and EndScrollView closes it afterward.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock("BeginScrollView", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.BeginScrollView()\r\n\r\nInput parameters:\r\n - scrollPosition (Vector2)\r\n - horizontalScrollbar (GUIStyle)\r\n - verticalScrollbar (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - scrollPosition (Vector2)\r\n - horizontalScrollbar (GUIStyle)\r\n - verticalScrollbar (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Vector2)\r\n")]
    
    public class GUILayoutBeginScrollViewDo2 : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Vector2), Name = "scrollPosition")]
        public Variable scrollPositionIn;
        [Parameter(VariableType.Out, typeof(Vector2), Name = "scrollPosition")]
        public Variable scrollPositionOut;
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
        /// New scroll position from Unity. For example, an input of (0, 120) and a 30-pixel drag
        /// down gives (0, 150); store it and pass it back in on the next pass to keep the offset.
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
            // The GUIStyle casts are reference casts, so a null style reaches Unity unchanged,
            // while a null scrollPosition fails first at the Vector2 unboxing.
            result.Value = GUILayout.BeginScrollView((Vector2)scrollPositionIn.Value, (GUIStyle)horizontalScrollbarIn.Value, (GUIStyle)verticalScrollbarIn.Value, (GUILayoutOption[])optionsIn.Value);
            scrollPositionOut.Value = scrollPositionIn.Value;
            horizontalScrollbarOut.Value = horizontalScrollbarIn.Value;
            verticalScrollbarOut.Value = verticalScrollbarIn.Value;
            optionsOut.Value = optionsIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
            // Closes the view opened above. It comes after ActivateTrigger and
            // ActivateCustomTriggers so that their layout is nested inside the scroll area.
            GUILayout.EndScrollView();
            StackOn();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
