/*
 * Draws a toggle whose label comes from a GUIContent, which can combine text, an image and a
 * tooltip. It stores the post-input state in result, echoes every input to its output, and then
 * branches on result between the no-argument trigger and FALSE.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlockDescription(@"GUI.Toggle()

Input parameters:
 - position (Rect)
 - value (Boolean)
 - content (GUIContent)

Output parameters:
 - position (Rect)
 - value (Boolean)
 - content (GUIContent)
 - result (Boolean)
")]
	[VisualLogicBlock("Toggle", "UnityEngine/GUI", ParentName = "GUI Do")]

	public class GUIToggleDo2 : LogicBlock {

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

		[Parameter(VariableType.OUTBOUND, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger()]

		public void In () {
			// The GUIContent cast lets a null through to GUI.Toggle instead of throwing, unlike
			// the Rect and bool unboxing.
			result.Value = GUI.Toggle(
				(Rect)positionIn.Value,
				(bool)valueIn.Value,
				(GUIContent)contentIn.Value
				);
	
			positionOut.Value = positionIn.Value;
			valueOut.Value = valueIn.Value;
			contentOut.Value = contentIn.Value;
	
			// No Exit trigger is registered, so each call ends on exactly one of these two
			// activations.
			if ((bool)result.Value) {
				ActivateTrigger();
			} else {
				ActivateTrigger("FALSE");
			}
		}
	}

} // namespace
