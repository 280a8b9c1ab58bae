/*
 * Wraps GUIStyle.GetCursorPixelPosition as a visual logic block. When the instance input holds a
 * GUIStyle, In computes the pixel position of the cursor at the given string index inside the
 * given rectangle and content, writes it to result, copies the three inputs to their outputs, and
 * raises the unnamed trigger. Otherwise it writes an error message and raises Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetCursorPixelPosition", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
	[VisualLogicBlockDescription(@"GUIStyle.GetCursorPixelPosition()

Input parameters:
 - GUIStyle Instance (GUIStyle)
 - position (Rect)
 - content (GUIContent)
 - cursorStringIndex (Int32)

Output parameters:
 - position (Rect)
 - content (GUIContent)
 - cursorStringIndex (Int32)
 - result (Vector2)
")]
	public class  GUIStyleGetCursorPixelPositionDo : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable positionIn;
		[Parameter(VariableType.Input, typeof(GUIContent), Name = "content")]
		public Variable contentIn;
		public Variable cursorStringIndexIn;
		public Variable positionOut;
		[Parameter(VariableType.Output, typeof(GUIContent), Name = "content")]
		public Variable contentOut;
		public Variable cursorStringIndexOut;
		[Parameter(VariableType.Output, typeof(Vector2), Name = "result")]
		public Variable result;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
			
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
			
		[EntryTrigger()]
		public void In () {
			// Only the style is checked here; the other inputs are cast later without any guard.
			bool test = GUIStyleIn.Value != null && GUIStyleIn.Value is GUIStyle;
			if(test) {
				// Rect and int are unboxed, so each input must hold exactly that type: an index
				// boxed as a long such as 5L throws InvalidCastException, and a null Rect or index
				// throws NullReferenceException, both out of In rather than to Error.
				result.Value = ((GUIStyle)GUIStyleIn.Value).GetCursorPixelPosition((Rect)positionIn.Value, (GUIContent)contentIn.Value, (int)cursorStringIndexIn.Value);
				positionOut.Value = positionIn.Value;
				contentOut.Value = contentIn.Value;
				cursorStringIndexOut.Value = cursorStringIndexIn.Value;
				ActivateTrigger();
			} else {
				errorMessage.Value = "GUIStyle Instance is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
