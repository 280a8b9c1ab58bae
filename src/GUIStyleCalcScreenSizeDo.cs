/*
 * Wraps GUIStyle.CalcScreenSize as a visual logic block: when the instance input holds a GUIStyle,
 * In writes the computed screen size to result, passes the content size through, and raises the
 * unnamed trigger; otherwise it writes an error message and raises Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CalcScreenSize", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
	[VisualLogicBlockDescription(@"GUIStyle.CalcScreenSize()

Input parameters:
 - GUIStyle Instance (GUIStyle)
 - contentSize (Vector2)

Output parameters:
 - contentSize (Vector2)
 - result (Vector2)
")]
	public class  GUIStyleCalcScreenSizeDo : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable contentSizeIn;
		public Variable contentSizeOut;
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
			bool test = GUIStyleIn.Value != null && GUIStyleIn.Value is GUIStyle;
			if(test) {
				// Vector2 is a struct, so this cast unboxes: a null content size throws
				// NullReferenceException and any other type InvalidCastException, neither of which
				// reaches the Error trigger.
				result.Value = ((GUIStyle)GUIStyleIn.Value).CalcScreenSize((Vector2)contentSizeIn.Value);
				// The input's boxed value is passed on as is.
				contentSizeOut.Value = contentSizeIn.Value;
				ActivateTrigger();
			} else {
				errorMessage.Value = "GUIStyle Instance is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
