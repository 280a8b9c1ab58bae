/*
 * Graph block for the GUI.BeginGroup overload taking a GUIContent and a GUIStyle: In opens a group
 * at the input rect with that content and style, copies the three inputs to the outputs, fires the
 * triggers, then ends the group.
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
		" - content (GUIContent)\r\n" +
		" - style (GUIStyle)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - position (Rect)\r\n" +
		" - content (GUIContent)\r\n" +
		" - style (GUIStyle)\r\n")]
	[VisualLogicBlock("BeginGroup", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIBeginGroupDo7 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.GUIContent), Name="content")] public Variable contentIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.GUIContent), Name="content")] public Variable contentOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.GUIStyle), Name="style")] public Variable styleIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.GUIStyle), Name="style")] public Variable styleOut;

		public override void OnInitializeDefaultData ()
		{
		    RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			StackOff();
			// GUIContent and GUIStyle are classes, so contentIn and styleIn must each hold that
			// type or null, while positionIn must hold a Rect.
			GUI.BeginGroup((UnityEngine.Rect)positionIn.Value, (UnityEngine.GUIContent)contentIn.Value, (UnityEngine.GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
			contentOut.Value = contentIn.Value;
			styleOut.Value = styleIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			// EndGroup and then StackOn run in the reverse order of StackOff and BeginGroup, which
			// keeps both pairs nested.
			GUI.EndGroup();
			StackOn();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
