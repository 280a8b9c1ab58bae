/*
 * Opens the touch screen keyboard through the four-argument Open overload, passing text, keyboard
 * type, autocorrection and multiline. It then stores the keyboard in result and mirrors those four
 * inputs to their outputs before firing the default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"TouchScreenKeyboard.Open()

Input parameters:
 - text (String)
 - keyboardType (TouchScreenKeyboardType)
 - autocorrection (Boolean)
 - multiline (Boolean)

Output parameters:
 - text (String)
 - keyboardType (TouchScreenKeyboardType)
 - autocorrection (Boolean)
 - multiline (Boolean)
 - result (TouchScreenKeyboard)
")]
	[VisualLogicBlock("Open", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Do")]
	public class TouchScreenKeyboardOpenDo2 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(System.String), Name = "text")]
		public Variable textIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "text")]
		public Variable textOut;

		public Variable keyboardTypeIn;
		public Variable keyboardTypeOut;

		public Variable autocorrectionIn;
		public Variable autocorrectionOut;

		public Variable multilineIn;
		public Variable multilineOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing the Boolean inputs throws on null or on a non-Boolean value; with no try
			// block, the exception leaves In before result or any output is set.
			result.Value = UnityEngine.TouchScreenKeyboard.Open((System.String)textIn.Value, (UnityEngine.TouchScreenKeyboardType)keyboardTypeIn.Value, (System.Boolean)autocorrectionIn.Value, (System.Boolean)multilineIn.Value);
			textOut.Value = textIn.Value;
			keyboardTypeOut.Value = keyboardTypeIn.Value;
			autocorrectionOut.Value = autocorrectionIn.Value;
			multilineOut.Value = multilineIn.Value;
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
