/*
 * Graph block for the GUI.BeginGroup overload that takes a label: In opens a group at the input
 * rect showing the input text, copies both inputs to the outputs, fires the triggers, then ends
 * the group, so triggered GUI calls draw in group-local coordinates.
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
		" - text (String)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - position (Rect)\r\n" +
		" - text (String)\r\n")]
	[VisualLogicBlock("BeginGroup", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIBeginGroupDo1 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(System.String), Name="text")] public Variable textIn;
		[Parameter(VariableType.Output, typeof(System.String), Name="text")] public Variable textOut;

		public override void OnInitializeDefaultData ()
		{
		    RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			StackOff();
			GUI.BeginGroup((UnityEngine.Rect)positionIn.Value, (System.String)textIn.Value);
			positionOut.Value = positionIn.Value;
			// Outputs are written before the triggers fire, so anything the triggers run can read
			// the values this call used.
			textOut.Value = textIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			GUI.EndGroup();
			StackOn();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
