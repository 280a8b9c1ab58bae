/*
 * Graph block for the GUI.BeginGroup overload taking text and a GUIStyle: In opens a group at the
 * input rect, labelled with the text and drawn with the style, echoes all three inputs to the
 * outputs, fires the triggers, and ends the group.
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
		" - style (GUIStyle)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - position (Rect)\r\n" +
		" - text (String)\r\n" +
		" - style (GUIStyle)\r\n")]
	[VisualLogicBlock("BeginGroup", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIBeginGroupDo5 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(System.String), Name="text")] public Variable textIn;
		[Parameter(VariableType.Output, typeof(System.String), Name="text")] public Variable textOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.GUIStyle), Name="style")] public Variable styleIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.GUIStyle), Name="style")] public Variable styleOut;

		public override void OnInitializeDefaultData ()
		{
		    RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			StackOff();
			// The casts need a Rect in positionIn, and a string and a GUIStyle (or null) in the
			// other two inputs.
			GUI.BeginGroup((UnityEngine.Rect)positionIn.Value, (System.String)textIn.Value, (UnityEngine.GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			// Closes the group opened above once both trigger calls have returned.
			GUI.EndGroup();
			StackOn();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
