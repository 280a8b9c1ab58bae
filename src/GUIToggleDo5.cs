/*
 * Draws a toggle labelled by a GUIContent and drawn with a GUIStyle, the variant with the most
 * inputs among the Toggle blocks. result receives the state after this frame's input, and all four
 * inputs are echoed to their outputs. The block then branches between the no-argument trigger and
 * FALSE.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlock("Toggle", "UnityEngine/GUI", ParentName = "GUI Do")]
	[VisualLogicBlockDescription(@"GUI.Toggle()

Input parameters:
 - position (Rect)
 - value (Boolean)
 - content (GUIContent)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - value (Boolean)
 - content (GUIContent)
 - style (GUIStyle)
 - result (Boolean)
")]

	public class GUIToggleDo5 : LogicBlock {

		public Variable positionIn;
		
		public Variable positionOut;

		[Parameter(VariableType.NORMAL, typeof(bool), Name = "value")]
		public Variable valueIn;
		
		[Parameter(VariableType.OUTBOUND, typeof(bool), Name = "value")]
		public Variable valueOut;

		[Parameter(VariableType.NORMAL, typeof(GUIContent), Name = "content")]
		public Variable contentIn;
		
		[Parameter(VariableType.OUTBOUND, typeof(GUIContent), Name = "content")]
		public Variable contentOut;

		[Parameter(VariableType.NORMAL, typeof(GUIStyle), Name = "style")]
		public Variable styleIn;
		
		[Parameter(VariableType.OUTBOUND, typeof(GUIStyle), Name = "style")]
		public Variable styleOut;

		[Parameter(VariableType.OUTBOUND, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger()]

		public void In () {
			result.Value = GUI.Toggle(
				(Rect)positionIn.Value,
				(bool)valueIn.Value,
				(GUIContent)contentIn.Value,
				(GUIStyle)styleIn.Value
				);
	
			// valueOut echoes the state that went in, so a consumer that needs the new state must
			// read result instead.
			positionOut.Value = positionIn.Value;
			valueOut.Value = valueIn.Value;
			contentOut.Value = contentIn.Value;
			styleOut.Value = styleIn.Value;
	
			// Example: if value is false and there is no click, result stays false, FALSE is
			// activated, and valueOut and result both read false.
			if ((bool)result.Value) {
				ActivateTrigger();
			} else {
				ActivateTrigger("FALSE");
			}
		}
		
	}

} // namespace
