/*
 * Draws a toolbar of text buttons in a caller-supplied GUIStyle and writes the selected index
 * after this frame's input to result. Position, selected, texts and style are all copied to their
 * outputs. Flow then continues through the trigger followed by the custom triggers, with no
 * branching on the result.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlockDescription(@"GUI.Toolbar()

Input parameters:
 - position (Rect)
 - selected (Int32)
 - texts (String[])
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - selected (Int32)
 - texts (String[])
 - style (GUIStyle)
 - result (Int32)
")]
	[VisualLogicBlock("Toolbar", "UnityEngine/GUI", ParentName = "GUI Do")]

	public class GUIToolbarDo3 : LogicBlock {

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

		[Parameter(VariableType.NORMAL, typeof(GUIStyle), Name = "style")]
		public Variable styleIn;
		
		[Parameter(VariableType.OUTBOUND, typeof(GUIStyle), Name = "style")]
		public Variable styleOut;

		[Parameter(VariableType.OUTBOUND, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]

		public void In () {
			// Only position and selected are unboxed; texts and style are reference casts, so a
			// null array or style reaches GUI.Toolbar instead of failing here.
			result.Value = GUI.Toolbar(
				(Rect)positionIn.Value,
				(int)selectedIn.Value,
				(string[])textsIn.Value,
				(GUIStyle)styleIn.Value
				);
	
			positionOut.Value = positionIn.Value;
			selectedOut.Value = selectedIn.Value;
			textsOut.Value = textsIn.Value;
			styleOut.Value = styleIn.Value;
	
			ActivateTrigger();
		
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returns true unconditionally, like the other non-branching blocks; the Toggle blocks do
		/// not override this method.
		/// </summary>
		public override bool GetUseCustomTriggers () {
			return true;
		}
		
	}

} // namespace
