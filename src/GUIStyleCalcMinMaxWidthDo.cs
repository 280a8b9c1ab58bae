/*
 * Wraps GUIStyle.CalcMinMaxWidth as a visual logic block. When the instance input holds a
 * GUIStyle, In computes the minimum and maximum widths for the given content, writes them to
 * separate outputs, copies the content through, and raises the unnamed trigger. Otherwise it
 * writes an error message and raises Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CalcMinMaxWidth", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
	[VisualLogicBlockDescription(@"GUIStyle.CalcMinMaxWidth()

Input parameters:
 - GUIStyle Instance (GUIStyle)
 - content (GUIContent)

Output parameters:
 - content (GUIContent)
 - minWidth (Single)
 - maxWidth (Single)
")]
	public class  GUIStyleCalcMinMaxWidthDo : LogicBlock
	{
		public Variable GUIStyleIn;
		[Parameter(VariableType.Input, typeof(GUIContent), Name = "content")]
		public Variable contentIn;
		[Parameter(VariableType.Output, typeof(GUIContent), Name = "content")]
		public Variable contentOut;
		[Parameter(VariableType.Output, typeof(float), Name = "minWidth")]
		public Variable minWidthOut;
		[Parameter(VariableType.Output, typeof(float), Name = "maxWidth")]
		public Variable maxWidthOut;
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
				GUIStyle gui_style = (GUIStyle)GUIStyleIn.Value;
				float minWidth, maxWidth;
				// CalcMinMaxWidth returns both widths through out parameters, so they are gathered
				// into locals and then copied to their own outputs.
				gui_style.CalcMinMaxWidth((GUIContent)contentIn.Value, out minWidth, out maxWidth);
				// The content is passed through as the same object that was given to the call.
				contentOut.Value = contentIn.Value;
				minWidthOut.Value = minWidth;
				maxWidthOut.Value = maxWidth;
				// result receives the style instance itself rather than a computed width.
				result.Value = gui_style;
				ActivateTrigger();
			} else {
				errorMessage.Value = "GUIStyle Instance is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
