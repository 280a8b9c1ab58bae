/*
 * Draws a row of text buttons and reports which one is selected: result is the selected index
 * after this frame's input. Position, selected and texts are echoed to their outputs. Unlike the
 * Toggle blocks, this block does not branch; it activates its trigger and then the custom
 * triggers.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlock("Toolbar", "UnityEngine/GUI", ParentName = "GUI Do")]
	[VisualLogicBlockDescription(@"GUI.Toolbar()

Input parameters:
 - position (Rect)
 - selected (Int32)
 - texts (String[])

Output parameters:
 - position (Rect)
 - selected (Int32)
 - texts (String[])
 - result (Int32)
")]

	public class GUIToolbarDo : LogicBlock {

		public Variable positionIn;
		
		public Variable positionOut;

		[Parameter(VariableType.NORMAL, typeof(int), Name = "selected")]
		public Variable selectedIn;
		
		[Parameter(VariableType.OUTBOUND, typeof(int), Name = "selected")]
		public Variable selectedOut;

		[Parameter(VariableType.NORMAL, typeof(string[]), Name = "texts")]
		public Variable textsIn;
		
		[Parameter(VariableType.OUTBOUND, typeof(string[]), Name = "texts")]
		public Variable textsOut;

		[Parameter(VariableType.OUTBOUND, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]

		public void In () {
			// Example: with selected 1 and texts A, B, C, the call returns 1 unless the user
			// clicks a button this frame, and clicking C returns 2. Feed result back into selected
			// to keep the choice across frames.
			result.Value = GUI.Toolbar(
				(Rect)positionIn.Value,
				(int)selectedIn.Value,
				(string[])textsIn.Value
				);
	
			positionOut.Value = positionIn.Value;
			selectedOut.Value = selectedIn.Value;
			textsOut.Value = textsIn.Value;
	
			ActivateTrigger();
		
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
		
	}

} // namespace
