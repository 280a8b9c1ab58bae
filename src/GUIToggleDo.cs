/*
 * Draws a toggle with a text label at the input rectangle and routes flow on the toggle's state.
 * result holds the state after this frame's input; a true result takes the no-argument trigger and
 * a false result takes FALSE. Each input is echoed unchanged to its matching output, and five
 * sibling blocks share the Toggle name but take different inputs.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlockDescription(@"GUI.Toggle()

Input parameters:
 - position (Rect)
 - value (Boolean)
 - text (String)

Output parameters:
 - position (Rect)
 - value (Boolean)
 - text (String)
 - result (Boolean)
")]
	[VisualLogicBlock("Toggle", "UnityEngine/GUI", ParentName = "GUI Do")]

	public class GUIToggleDo : LogicBlock {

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

		[Parameter(VariableType.OUTBOUND, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger()]

		public void In () {
			// Rect and bool are unboxed, so a null or mistyped position or value throws before the
			// toggle is drawn.
			result.Value = GUI.Toggle(
				(Rect)positionIn.Value,
				(bool)valueIn.Value,
				(string)textIn.Value
				);
	
			positionOut.Value = positionIn.Value;
			valueOut.Value = valueIn.Value;
			textOut.Value = textIn.Value;
	
			if ((bool)result.Value) {
				ActivateTrigger();
			} else {
				ActivateTrigger("FALSE");
			}
		}
		
	}

} // namespace
