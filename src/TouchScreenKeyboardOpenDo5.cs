/*
 * Opens the keyboard from just the text input using the one-argument Open overload, stores the
 * keyboard in result, echoes the text, and fires both kinds of trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"TouchScreenKeyboard.Open()

Input parameters:
 - text (String)

Output parameters:
 - text (String)
 - result (TouchScreenKeyboard)
")]
	[VisualLogicBlock("Open", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Do")]
	public class TouchScreenKeyboardOpenDo5 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(System.String), Name = "text")]
		public Variable textIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "text")]
		public Variable textOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A null text is passed through as null, since casting null to String does not throw.
			result.Value = UnityEngine.TouchScreenKeyboard.Open((System.String)textIn.Value);
			textOut.Value = textIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
