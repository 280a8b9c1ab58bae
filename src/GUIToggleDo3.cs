/*
 * Adds a GUIStyle to the text Toggle block, so the caller controls how the toggle is drawn, and
 * passes the style through to its output with the other inputs. The block still branches on
 * result: it takes the no-argument trigger when the toggle ends the frame on and FALSE when it
 * ends off.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlock("Toggle", "UnityEngine/GUI", ParentName = "GUI Do")]
	[VisualLogicBlockDescription(@"GUI.Toggle()

Input parameters:
 - position (Rect)
 - value (Boolean)
 - text (String)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - value (Boolean)
 - text (String)
 - style (GUIStyle)
 - result (Boolean)
")]

	public class GUIToggleDo3 : LogicBlock {

		public Variable positionIn;
		
		public Variable positionOut;

		[Parameter(VariableType.NORMAL, typeof(bool), Name = "value")]
		public Variable valueIn;
		
		[Parameter(VariableType.OUTBOUND, typeof(bool), Name = "value")]
		public Variable valueOut;

		[Parameter(VariableType.NORMAL, typeof(string), Name = "text")]
		public Variable textIn;
		
		[Parameter(VariableType.OUTBOUND, typeof(string), Name = "text")]
		public Variable textOut;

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
			// Each unboxing must match the stored type, so a missing Rect or a value that is not a
			// boxed bool throws before the toggle is drawn.
			result.Value = GUI.Toggle(
				(Rect)positionIn.Value,
				(bool)valueIn.Value,
				(string)textIn.Value,
				(GUIStyle)styleIn.Value
				);
	
			positionOut.Value = positionIn.Value;
			valueOut.Value = valueIn.Value;
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;
	
			// Example: if value is true and the user clicks this frame, the toggle turns off,
			// result is false, and FALSE is activated.
			if ((bool)result.Value) {
				ActivateTrigger();
			} else {
				ActivateTrigger("FALSE");
			}
		}
		
	}

} // namespace
