/*
 * Graph block for the GUI.BeginScrollView overload with alwaysShowHorizontal and
 * alwaysShowVertical flags: In opens a scroll view that shows viewRect through the position rect,
 * writes the returned scroll position to result, copies every input to its output, fires the
 * triggers so their GUI calls draw inside the view, then ends the view with GUI.EndScrollView.
 * StackOff and StackOn wrap the whole sequence.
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
		" - alwaysShowHorizontal (Boolean)\r\n" +
		" - alwaysShowVertical (Boolean)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - position (Rect)\r\n" +
		" - scrollPosition (Vector2)\r\n" +
		" - viewRect (Rect)\r\n" +
		" - alwaysShowHorizontal (Boolean)\r\n" +
		" - alwaysShowVertical (Boolean)\r\n" +
		" - result (Vector2)\r\n")]
	[VisualLogicBlock("BeginScrollView", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIBeginScrollViewDo1 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.Vector2), Name="scrollPosition")] public Variable scrollPositionIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Vector2), Name="scrollPosition")] public Variable scrollPositionOut;
		public Variable viewRectIn;
		public Variable viewRectOut;
		[Parameter(VariableType.Input, typeof(System.Boolean), Name="alwaysShowHorizontal")] public Variable alwaysShowHorizontalIn;
		[Parameter(VariableType.Output, typeof(System.Boolean), Name="alwaysShowHorizontal")] public Variable alwaysShowHorizontalOut;
		[Parameter(VariableType.Input, typeof(System.Boolean), Name="alwaysShowVertical")] public Variable alwaysShowVerticalIn;
		[Parameter(VariableType.Output, typeof(System.Boolean), Name="alwaysShowVertical")] public Variable alwaysShowVerticalOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Vector2), Name="result")] public Variable result;

		public override void OnInitializeDefaultData ()
		{
		    RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			StackOff();
			// When a flag is true, its scrollbar shows even if viewRect fits inside position; for
			// example, a 200x100 viewRect in a 300x300 position has no bars unless a flag forces
			// one. The casts need Boolean values in both flag inputs.
			result.Value = GUI.BeginScrollView((UnityEngine.Rect)positionIn.Value, (UnityEngine.Vector2)scrollPositionIn.Value, (UnityEngine.Rect)viewRectIn.Value, (System.Boolean)alwaysShowHorizontalIn.Value, (System.Boolean)alwaysShowVerticalIn.Value);
			positionOut.Value = positionIn.Value;
			// scrollPositionOut keeps the input value, and the updated position is only in result.
			scrollPositionOut.Value = scrollPositionIn.Value;
			viewRectOut.Value = viewRectIn.Value;
			alwaysShowHorizontalOut.Value = alwaysShowHorizontalIn.Value;
			alwaysShowVerticalOut.Value = alwaysShowVerticalIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			// Closes the view after both trigger calls return, so their drawing stays inside it.
			GUI.EndScrollView();
			StackOn();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
