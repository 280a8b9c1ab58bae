/*
 * Wraps GUIStyle.GetCursorStringIndex as a visual logic block. When the instance input holds a
 * GUIStyle, In finds the string index at the given pixel position inside the given rectangle and
 * content, writes it to result, copies the three inputs to their outputs, and raises the unnamed
 * trigger. Otherwise it writes an error message and raises Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetCursorStringIndex", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
	[VisualLogicBlockDescription(@"GUIStyle.GetCursorStringIndex()

Input parameters:
 - GUIStyle Instance (GUIStyle)
 - position (Rect)
 - content (GUIContent)
 - cursorPixelPosition (Vector2)

Output parameters:
 - position (Rect)
 - content (GUIContent)
 - cursorPixelPosition (Vector2)
 - result (Int32)
")]
	public class  GUIStyleGetCursorStringIndexDo : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable positionIn;
		[Parameter(VariableType.Input, typeof(GUIContent), Name = "content")]
		public Variable contentIn;
		public Variable cursorPixelPositionIn;
		public Variable positionOut;
		[Parameter(VariableType.Output, typeof(GUIContent), Name = "content")]
		public Variable contentOut;
		public Variable cursorPixelPositionOut;
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
			
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
			
		[EntryTrigger()]
		public void In () {
			bool test = GUIStyleIn.Value != null && GUIStyleIn.Value is GUIStyle;
			if(test) {
				// Rect and Vector2 are unboxed, so a null position or pixel position throws
				// NullReferenceException and a value of another type throws InvalidCastException;
				// neither is caught, so such input never reaches the Error trigger.
				result.Value = ((GUIStyle)GUIStyleIn.Value).GetCursorStringIndex((Rect)positionIn.Value, (GUIContent)contentIn.Value, (Vector2)cursorPixelPositionIn.Value);
				// The pass-through outputs are set only after the call returns, so an exception in
				// it leaves them unchanged.
				positionOut.Value = positionIn.Value;
				contentOut.Value = contentIn.Value;
				cursorPixelPositionOut.Value = cursorPixelPositionIn.Value;
				ActivateTrigger();
			} else {
				errorMessage.Value = "GUIStyle Instance is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
