/*
 * Graph block for the GUI.BeginGroup overload taking a GUIContent: In opens a group at the input
 * rect with that content, echoes the rect and content to the outputs, fires the triggers, then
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
		" - content (GUIContent)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - position (Rect)\r\n" +
		" - content (GUIContent)\r\n")]
	[VisualLogicBlock("BeginGroup", "UnityEngine/GUI", ParentName="GUI Do")]
	public class GUIBeginGroupDo3 : LogicBlock
	{
		public Variable positionIn;
		public Variable positionOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.GUIContent), Name="content")] public Variable contentIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.GUIContent), Name="content")] public Variable contentOut;

		public override void OnInitializeDefaultData ()
		{
		    RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// StackOff and StackOn bracket the full begin, trigger and end sequence; EndGroup must
			// stay after ActivateCustomTriggers so that the group spans all triggered drawing.
			StackOff();
			GUI.BeginGroup((UnityEngine.Rect)positionIn.Value, (UnityEngine.GUIContent)contentIn.Value);
			positionOut.Value = positionIn.Value;
			contentOut.Value = contentIn.Value;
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
