/*
 * Draws a toolbar whose buttons are described by a GUIContent array, where each entry can carry
 * text, an image and a tooltip, and returns the selected index in result. All inputs are echoed to
 * their outputs before the trigger and custom triggers are activated.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlockDescription(@"GUI.Toolbar()

Input parameters:
 - position (Rect)
 - selected (Int32)
 - content (GUIContent[])

Output parameters:
 - position (Rect)
 - selected (Int32)
 - content (GUIContent[])
 - result (Int32)
")]
	[VisualLogicBlock("Toolbar", "UnityEngine/GUI", ParentName = "GUI Do")]

	public class GUIToolbarDo2 : LogicBlock {

		public Variable positionIn;
		
		public Variable positionOut;

		[Parameter(VariableType.NORMAL, typeof(int), Name = "selected")]
		public Variable selectedIn;
		
		[Parameter(VariableType.OUTBOUND, typeof(int), Name = "selected")]
		public Variable selectedOut;

		[Parameter(VariableType.NORMAL, typeof(GUIContent[]), Name = "content")]
		public Variable contentIn;
		
		[Parameter(VariableType.OUTBOUND, typeof(GUIContent[]), Name = "content")]
		public Variable contentOut;

		[Parameter(VariableType.OUTBOUND, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]

		public void In () {
			// Example: with selected 0 and three entries, the call returns 0 when nothing is
			// clicked and 1 when the second button is clicked this frame.
			result.Value = GUI.Toolbar(
				(Rect)positionIn.Value,
				(int)selectedIn.Value,
				(GUIContent[])contentIn.Value
				);
	
			positionOut.Value = positionIn.Value;
			selectedOut.Value = selectedIn.Value;
			contentOut.Value = contentIn.Value;
	
			ActivateTrigger();
		
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
		
	}

} // namespace
