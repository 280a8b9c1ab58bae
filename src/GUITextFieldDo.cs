/*
 * Wraps Unity's GUI.TextField: In draws an editable field at positionIn showing textIn, writes the
 * possibly edited string to result, echoes position and text, and then activates its trigger
 * followed by its custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("TextField", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription("GUI.TextField()\r\n" +
	"\r\n" +
	"Input parameters:\r\n" +
	" - position (Rect)\r\n" +
	" - text (String)\r\n" +
	"\r\n" +
	"Output parameters:\r\n" +
	" - position (Rect)\r\n" +
	" - text (String)\r\n" +
	" - result (String)\r\n")]
	public class GUITextFieldDo : LogicBlock
	{
	

		public Variable positionIn;
		public Variable positionOut;

		[Parameter( VariableType.Input, typeof(string), Name = "text")]

		public Variable textIn;

		[Parameter( VariableType.Output, typeof(string), Name = "text")]

		public Variable textOut;

		[Parameter( VariableType.Output, typeof(string), Name = "result")]

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		
			result.Value = UnityEngine.GUI.TextField(
				(UnityEngine.Rect)positionIn.Value,
				(System.String)textIn.Value
			);
			positionOut.Value = positionIn.Value;
			// textOut repeats the input, not the edit. With textIn "abc" and a typed "d", result
			// is "abcd" while textOut stays "abc", so result must be fed back into text to keep
			// the edit on the next pass.
			textOut.Value = textIn.Value;
			

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		////<USE CUSTOM TRIGGERS>
		public override bool GetUseCustomTriggers()
		{
			// This always returns true, and In calls ActivateCustomTriggers right after the
			// parameterless ActivateTrigger on every pass.
			return true;
		}

	}
}
