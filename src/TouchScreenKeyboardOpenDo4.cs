/*
 * Opens the keyboard with only text and keyboard type via the two-argument Open overload, stores
 * the returned keyboard in result, mirrors both inputs to outputs, and fires the default and
 * custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"TouchScreenKeyboard.Open()

Input parameters:
 - text (String)
 - keyboardType (TouchScreenKeyboardType)

Output parameters:
 - text (String)
 - keyboardType (TouchScreenKeyboardType)
 - result (TouchScreenKeyboard)
")]
	[VisualLogicBlock("Open", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Do")]
	public class TouchScreenKeyboardOpenDo4 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(System.String), Name = "text")]
		public Variable textIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "text")]
		public Variable textOut;

		public Variable keyboardTypeIn;
		public Variable keyboardTypeOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The keyboard type input must unbox to TouchScreenKeyboardType; a value of an
			// unrelated type throws before result is written.
			result.Value = UnityEngine.TouchScreenKeyboard.Open((System.String)textIn.Value, (UnityEngine.TouchScreenKeyboardType)keyboardTypeIn.Value);
			textOut.Value = textIn.Value;
			keyboardTypeOut.Value = keyboardTypeIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Always returns true, matching the ActivateCustomTriggers call at the end of In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
