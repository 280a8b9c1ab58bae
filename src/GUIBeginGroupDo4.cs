/*
 * Graph block for the GUI.BeginGroup overload taking a GUIStyle: In opens a group at the input
 * rect drawn with that style, echoes the rect and style to the outputs, fires the triggers, then
 * ends the group.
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
		" - style (GUIStyle)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - position (Rect)\r\n" +
		" - style (GUIStyle)\r\n")]
	[VisualLogicBlock("BeginGroup", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIBeginGroupDo4 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.GUIStyle), Name="style")] public Variable styleIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.GUIStyle), Name="style")] public Variable styleOut;

		public override void OnInitializeDefaultData ()
		{
		    RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			StackOff();
			// styleIn must hold a GUIStyle or null for the cast to succeed, and the same object is
			// then passed on to styleOut.
			GUI.BeginGroup((UnityEngine.Rect)positionIn.Value, (UnityEngine.GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
			styleOut.Value = styleIn.Value;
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
