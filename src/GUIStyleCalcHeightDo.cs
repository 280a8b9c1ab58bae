/*
 * Wraps GUIStyle.CalcHeight as a visual logic block. In checks that the instance input holds a
 * GUIStyle, computes the height for the given content and width into result, and copies content
 * and width to their outputs unchanged before raising the unnamed trigger. A missing or
 * non-GUIStyle instance writes an error message and raises Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CalcHeight", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
	[VisualLogicBlockDescription(@"GUIStyle.CalcHeight()

Input parameters:
 - GUIStyle Instance (GUIStyle)
 - content (GUIContent)
 - width (Single)

Output parameters:
 - content (GUIContent)
 - width (Single)
 - result (Single)
")]
	public class  GUIStyleCalcHeightDo : LogicBlock
	{
		public Variable GUIStyleIn;
		[Parameter(VariableType.Input, typeof(GUIContent), Name = "content")]
		public Variable contentIn;
		[Parameter(VariableType.Input, typeof(float), Name = "width")]
		public Variable widthIn;
		[Parameter(VariableType.Output, typeof(GUIContent), Name = "content")]
		public Variable contentOut;
		[Parameter(VariableType.Output, typeof(float), Name = "width")]
		public Variable widthOut;
		[Parameter(VariableType.Output, typeof(float), Name = "result")]
		public Variable result;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
			
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
			
		[EntryTrigger()]
		public void In () {
			// The is test alone is already false for null; Value is typed as object here, so the
			// null test is a plain reference check.
			bool test = GUIStyleIn.Value != null && GUIStyleIn.Value is GUIStyle;
			if(test) {
				// The width is unboxed without a check, so it must be a boxed float: a boxed int
				// such as 100 throws InvalidCastException and null throws NullReferenceException,
				// both out of In rather than to Error.
				result.Value = ((GUIStyle)GUIStyleIn.Value).CalcHeight((GUIContent)contentIn.Value, (float)widthIn.Value);
				contentOut.Value = contentIn.Value;
				widthOut.Value = widthIn.Value;
				ActivateTrigger();
			} else {
				errorMessage.Value = "GUIStyle Instance is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
