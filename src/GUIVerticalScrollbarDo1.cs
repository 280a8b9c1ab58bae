/*
 * Graph block for the GUI.VerticalScrollbar overload that takes a GUIStyle: In draws one
 * scrollbar, writes the value it returns to result, copies all six inputs to their outputs, then
 * fires the triggers. Unlike the group and scroll view blocks it opens no GUI scope, so there is
 * no end call and no StackOff or StackOn around the triggers.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"GUI.VerticalScrollbar()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - position (Rect)\r\n" +
		" - value (Single)\r\n" +
		" - size (Single)\r\n" +
		" - topValue (Single)\r\n" +
		" - bottomValue (Single)\r\n" +
		" - style (GUIStyle)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - position (Rect)\r\n" +
		" - value (Single)\r\n" +
		" - size (Single)\r\n" +
		" - topValue (Single)\r\n" +
		" - bottomValue (Single)\r\n" +
		" - style (GUIStyle)\r\n" +
		" - result (Single)\r\n")]
	[VisualLogicBlock("VerticalScrollbar", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIVerticalScrollbarDo1 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(System.Single), Name="value")] public Variable valueIn;
		[Parameter(VariableType.Output, typeof(System.Single), Name="value")] public Variable valueOut;
		[Parameter(VariableType.Input, typeof(System.Single), Name="size")] public Variable sizeIn;
		[Parameter(VariableType.Output, typeof(System.Single), Name="size")] public Variable sizeOut;
		[Parameter(VariableType.Input, typeof(System.Single), Name="topValue")] public Variable topValueIn;
		[Parameter(VariableType.Output, typeof(System.Single), Name="topValue")] public Variable topValueOut;
		[Parameter(VariableType.Input, typeof(System.Single), Name="bottomValue")] public Variable bottomValueIn;
		[Parameter(VariableType.Output, typeof(System.Single), Name="bottomValue")] public Variable bottomValueOut;
		[Parameter(VariableType.Input, typeof(GUIStyle), Name="style")] public Variable styleIn;
		[Parameter(VariableType.Output, typeof(GUIStyle), Name="style")] public Variable styleOut;
		[Parameter(VariableType.Output, typeof(System.Single), Name="result")] public Variable result;

		public override void OnInitializeDefaultData ()
		{
		    RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// topValue and bottomValue set the range, and size sets the thumb's extent in the same
			// units; with a range of 0 to 100, a size of 10 and a value of 20, dragging the thumb
			// down can return a value such as 35 in result.
			result.Value = GUI.VerticalScrollbar((UnityEngine.Rect)positionIn.Value, (System.Single)valueIn.Value, (System.Single)sizeIn.Value, (System.Single)topValueIn.Value, (System.Single)bottomValueIn.Value, (UnityEngine.GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
			// valueOut echoes the input, so it still reads 20 in that example, and only result
			// holds the dragged value.
			valueOut.Value = valueIn.Value;
			sizeOut.Value = sizeIn.Value;
			topValueOut.Value = topValueIn.Value;
			bottomValueOut.Value = bottomValueIn.Value;
			styleOut.Value = styleIn.Value;
			// Triggers fire after result is set, so blocks they run see the new value.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
