/*
 * Works like the text Toggle block, but the toggle shows a Texture. result is the toggle's state
 * after this frame's input, the inputs are echoed to their outputs, and the branch is chosen from
 * result.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlockDescription(@"GUI.Toggle()

Input parameters:
 - position (Rect)
 - value (Boolean)
 - image (Texture)

Output parameters:
 - position (Rect)
 - value (Boolean)
 - image (Texture)
 - result (Boolean)
")]
	[VisualLogicBlock("Toggle", "UnityEngine/GUI", ParentName = "GUI Do")]

	public class GUIToggleDo1 : LogicBlock {

		public Variable positionIn;
		
		public Variable positionOut;

		[Parameter(VariableType.NORMAL, typeof(bool), Name = "value")]
		public Variable valueIn;
		
		[Parameter(VariableType.OUTBOUND, typeof(bool), Name = "value")]
		public Variable valueOut;

		[Parameter(VariableType.NORMAL, typeof(Texture), Name = "image")]
		public Variable imageIn;
		
		[Parameter(VariableType.OUTBOUND, typeof(Texture), Name = "image")]
		public Variable imageOut;

		[Parameter(VariableType.OUTBOUND, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger()]

		public void In () {
			// Example: if value is false and the user clicks the toggle this frame, result is true
			// and the no-argument trigger runs; with no click, result stays false and FALSE runs.
			result.Value = GUI.Toggle(
				(Rect)positionIn.Value,
				(bool)valueIn.Value,
				(Texture)imageIn.Value
				);
	
			// The inputs are echoed after the GUI call, so valueOut keeps the state that was
			// passed in, not the new state held in result.
			positionOut.Value = positionIn.Value;
			valueOut.Value = valueIn.Value;
			imageOut.Value = imageIn.Value;
	
			if ((bool)result.Value) {
				ActivateTrigger();
			} else {
				ActivateTrigger("FALSE");
			}

		}
		
	}

} // namespace
