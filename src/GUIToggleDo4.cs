/*
 * Draws a toggle with a Texture label in a caller-supplied GUIStyle and writes the toggle's
 * post-input state to result. It copies the rectangle, value, image and style inputs to their
 * outputs, then chooses the next path from result. This is the image-and-style variant among the
 * blocks registered under the Toggle name.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlockDescription(@"GUI.Toggle()

Input parameters:
 - position (Rect)
 - value (Boolean)
 - image (Texture)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - value (Boolean)
 - image (Texture)
 - style (GUIStyle)
 - result (Boolean)
")]
	[VisualLogicBlock("Toggle", "UnityEngine/GUI", ParentName = "GUI Do")]

	public class GUIToggleDo4 : LogicBlock {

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
			// Image and style are reference casts, so a null in either reaches GUI.Toggle; only
			// position and value are structs and throw on null here.
			result.Value = GUI.Toggle(
				(Rect)positionIn.Value,
				(bool)valueIn.Value,
				(Texture)imageIn.Value,
				(GUIStyle)styleIn.Value
				);
	
			positionOut.Value = positionIn.Value;
			valueOut.Value = valueIn.Value;
			imageOut.Value = imageIn.Value;
			styleOut.Value = styleIn.Value;
	
			// The block registers only TRUE and FALSE, with no Exit, and this if/else picks one of
			// its two activations on each call.
			if ((bool)result.Value) {
				ActivateTrigger();
			} else {
				ActivateTrigger("FALSE");
			}
		}
		
	}

} // namespace
