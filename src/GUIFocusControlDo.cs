/*
 * Gives keyboard focus to the GUI control whose name matches the input, using names assigned
 * through GUI.SetNextControlName. It then copies the name to its output and activates the Exit
 * path.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlockDescription(@"GUI.FocusControl()

Input parameters:
 - name (String)

Output parameters:
 - name (String)
")]
	[VisualLogicBlock("FocusControl", "UnityEngine/GUI", ParentName = "GUI Do")]

	public class GUIFocusControlDo : LogicBlock {

		[Parameter(VariableType.NORMAL, typeof(string), Name = "name")]
		public Variable nameIn;
		
		[Parameter(VariableType.OUTBOUND, typeof(string), Name = "name")]
		public Variable nameOut;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]

		public void In () {
			// A null name passes through the string cast unchanged, but a non-string value throws
			// InvalidCastException before focus changes.
			GUI.FocusControl((string)nameIn.Value);
			
			nameOut.Value = nameIn.Value;
			
			ActivateTrigger();
		
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
		
	}

} // namespace
