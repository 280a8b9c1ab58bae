/*
 * Graph block for the basic GUI.BeginScrollView overload: In opens a scroll view that shows
 * viewRect through the position rect, stores the returned scroll position in result, echoes the
 * inputs, fires the triggers so their GUI calls draw inside the view, then closes it with
 * GUI.EndScrollView.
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
		"\r\n" +
		"Output parameters:\r\n" +
		" - position (Rect)\r\n" +
		" - scrollPosition (Vector2)\r\n" +
		" - viewRect (Rect)\r\n" +
		" - result (Vector2)\r\n")]
	[VisualLogicBlock("BeginScrollView", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIBeginScrollViewDo : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.Vector2), Name="scrollPosition")] public Variable scrollPositionIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Vector2), Name="scrollPosition")] public Variable scrollPositionOut;
		public Variable viewRectIn;
		public Variable viewRectOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Vector2), Name="result")] public Variable result;

		public override void OnInitializeDefaultData ()
		{
		    RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			StackOff();
			// result is the scroll position after this frame's input, while scrollPositionOut
			// echoes the input. For example, an input of (0,0) scrolled down 40 pixels gives a
			// result of (0,40) and a scrollPositionOut of (0,0), so result must be fed back to
			// keep the scroll.
			result.Value = GUI.BeginScrollView((UnityEngine.Rect)positionIn.Value, (UnityEngine.Vector2)scrollPositionIn.Value, (UnityEngine.Rect)viewRectIn.Value);
			positionOut.Value = positionIn.Value;
			scrollPositionOut.Value = scrollPositionIn.Value;
			viewRectOut.Value = viewRectIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			GUI.EndScrollView();
			StackOn();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
