/*
 * Wraps Unity's GUI.BeginGroup as a graph block: In opens a group at the input rect, fires the
 * block's triggers, then closes the group.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"GUI.BeginGroup()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - position (Rect)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - position (Rect)\r\n")]
	[VisualLogicBlock("BeginGroup", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIBeginGroupDo : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;

		public override void OnInitializeDefaultData ()
		{
		    RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			StackOff();
			GUI.BeginGroup((UnityEngine.Rect)positionIn.Value);
			positionOut.Value = positionIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			// Pairs with the BeginGroup above, and it runs after the triggers so that their GUI
			// calls stay inside the group.
			GUI.EndGroup();
			StackOn();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
