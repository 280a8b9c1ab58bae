/*
 * Assigns a name to the next GUI control drawn, so later FocusControl or GetNameOfFocusedControl
 * blocks can refer to it. It then passes the name to its output and activates the Exit path.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlockDescription(@"GUI.SetNextControlName()

Input parameters:
 - name (String)

Output parameters:
 - name (String)
")]
	[VisualLogicBlock("SetNextControlName", "UnityEngine/GUI", ParentName = "GUI Do")]

	public class GUISetNextControlNameDo : LogicBlock {

		[Parameter(VariableType.NORMAL, typeof(string), Name = "name")]
		public Variable nameIn;
		
		[Parameter(VariableType.OUTBOUND, typeof(string), Name = "name")]
		public Variable nameOut;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]

		public void In () {
			// The name applies only to the control drawn right after this call, so this block must
			// run immediately before that control's block.
			GUI.SetNextControlName((string)nameIn.Value);
			
			nameOut.Value = nameIn.Value;
			
			ActivateTrigger();
		
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
		
	}

} // namespace
