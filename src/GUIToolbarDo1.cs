/*
 * Draws a toolbar with one Texture button per array element and writes the selected index after
 * this frame's input to result. The inputs pass through to their outputs, and flow continues
 * through the trigger and then the custom triggers.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlockDescription(@"GUI.Toolbar()

Input parameters:
 - position (Rect)
 - selected (Int32)
 - images (Texture[])

Output parameters:
 - position (Rect)
 - selected (Int32)
 - images (Texture[])
 - result (Int32)
")]
	[VisualLogicBlock("Toolbar", "UnityEngine/GUI", ParentName = "GUI Do")]

	public class GUIToolbarDo1 : LogicBlock {

		public Variable positionIn;
		
		public Variable positionOut;

		[Parameter(VariableType.NORMAL, typeof(int), Name = "selected")]
		public Variable selectedIn;
		
		[Parameter(VariableType.OUTBOUND, typeof(int), Name = "selected")]
		public Variable selectedOut;

		[Parameter(VariableType.NORMAL, typeof(Texture[]), Name = "images")]
		public Variable imagesIn;
		
		[Parameter(VariableType.OUTBOUND, typeof(Texture[]), Name = "images")]
		public Variable imagesOut;

		[Parameter(VariableType.OUTBOUND, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]

		public void In () {
			// selected is unboxed, so it must hold an int: a null throws NullReferenceException
			// and any other boxed numeric type throws InvalidCastException.
			result.Value = GUI.Toolbar(
				(Rect)positionIn.Value,
				(int)selectedIn.Value,
				(Texture[])imagesIn.Value
				);
	
			positionOut.Value = positionIn.Value;
			selectedOut.Value = selectedIn.Value;
			imagesOut.Value = imagesIn.Value;
	
			// The triggers run only after result and every output have been written.
			ActivateTrigger();
		
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
		
	}

} // namespace
