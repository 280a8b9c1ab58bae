/*
 * Reads the name of the GUI control that holds keyboard focus into result, then activates the Exit
 * path. It takes no inputs, so each call reports focus at that point in the OnGUI pass.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlockDescription(@"GUI.GetNameOfFocusedControl()

Output parameters:
 - result (String)
")]
	[VisualLogicBlock("GetNameOfFocusedControl", "UnityEngine/GUI", ParentName = "GUI Do")]

	public class GUIGetNameOfFocusedControlDo : LogicBlock {

		[Parameter(VariableType.OUTBOUND, typeof(string), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]

		public void In () {
			result.Value = GUI.GetNameOfFocusedControl();
			
			ActivateTrigger();
		
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
		
	}

} // namespace
