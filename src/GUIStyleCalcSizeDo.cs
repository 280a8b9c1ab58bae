/*
 * Wraps GUIStyle.CalcSize as a visual logic block: when the instance input holds a GUIStyle, In
 * writes the size computed for the given content to result, copies the content through, and raises
 * the unnamed trigger; otherwise it writes an error message and raises Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CalcSize", "UnityEngine/GUIStyle", ParentName = "GUIStyle Do")]
	[VisualLogicBlockDescription(@"GUIStyle.CalcSize()

Input parameters:
 - GUIStyle Instance (GUIStyle)
 - content (GUIContent)

Output parameters:
 - content (GUIContent)
 - result (Vector2)
")]
	public class  GUIStyleCalcSizeDo : LogicBlock
	{
		public Variable GUIStyleIn;
		[Parameter(VariableType.Input, typeof(GUIContent), Name = "content")]
		public Variable contentIn;
		[Parameter(VariableType.Output, typeof(GUIContent), Name = "content")]
		public Variable contentOut;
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
			// Both an empty input and one holding another type make this false and lead to Error.
			bool test = GUIStyleIn.Value != null && GUIStyleIn.Value is GUIStyle;
			if(test) {
				// The content cast is a reference cast, so null passes straight to CalcSize, while
				// a non-GUIContent value throws InvalidCastException out of In.
				result.Value = ((GUIStyle)GUIStyleIn.Value).CalcSize((GUIContent)contentIn.Value);
				contentOut.Value = contentIn.Value;
				ActivateTrigger();
			} else {
				errorMessage.Value = "GUIStyle Instance is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
