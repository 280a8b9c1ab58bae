/*
 * Graph block for the GUI.BeginScrollView overload taking GUIStyles for the horizontal and
 * vertical scrollbars: In opens a scroll view that shows viewRect through the position rect,
 * writes the returned scroll position to result, echoes every input, fires the triggers so their
 * GUI calls draw inside the view, then ends it with GUI.EndScrollView. StackOff and StackOn wrap
 * the whole sequence.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"GUI.BeginScrollView()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - position (Rect)\r\n" +
		" - scrollPosition (Vector2)\r\n" +
		" - viewRect (Rect)\r\n" +
		" - horizontalScrollbar (GUIStyle)\r\n" +
		" - verticalScrollbar (GUIStyle)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - position (Rect)\r\n" +
		" - scrollPosition (Vector2)\r\n" +
		" - viewRect (Rect)\r\n" +
		" - horizontalScrollbar (GUIStyle)\r\n" +
		" - verticalScrollbar (GUIStyle)\r\n" +
		" - result (Vector2)\r\n")]
	[VisualLogicBlock("BeginScrollView", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIBeginScrollViewDo2 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.Vector2), Name="scrollPosition")] public Variable scrollPositionIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Vector2), Name="scrollPosition")] public Variable scrollPositionOut;
		public Variable viewRectIn;
		public Variable viewRectOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.GUIStyle), Name="horizontalScrollbar")] public Variable horizontalScrollbarIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.GUIStyle), Name="horizontalScrollbar")] public Variable horizontalScrollbarOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.GUIStyle), Name="verticalScrollbar")] public Variable verticalScrollbarIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.GUIStyle), Name="verticalScrollbar")] public Variable verticalScrollbarOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Vector2), Name="result")] public Variable result;

		public override void OnInitializeDefaultData ()
		{
		    RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			StackOff();
			// The two styles only change how the scrollbars are drawn, and result still carries
			// the scroll position after input; for example, (0,0) dragged right 25 pixels returns
			// (25,0).
			result.Value = GUI.BeginScrollView((UnityEngine.Rect)positionIn.Value, (UnityEngine.Vector2)scrollPositionIn.Value, (UnityEngine.Rect)viewRectIn.Value, (UnityEngine.GUIStyle)horizontalScrollbarIn.Value, (UnityEngine.GUIStyle)verticalScrollbarIn.Value);
			positionOut.Value = positionIn.Value;
			// Echoes the input position rather than the scrolled one, so store result to keep the
			// scroll between calls.
			scrollPositionOut.Value = scrollPositionIn.Value;
			viewRectOut.Value = viewRectIn.Value;
			horizontalScrollbarOut.Value = horizontalScrollbarIn.Value;
			verticalScrollbarOut.Value = verticalScrollbarIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			// Must follow both trigger calls so that every nested GUI call stays inside the scroll
			// view.
			GUI.EndScrollView();
			StackOn();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
