/*
 * Opens the keyboard via the three-argument Open overload, using text, keyboard type and
 * autocorrection and leaving the remaining Open parameters unspecified. The keyboard goes to
 * result, and each input is echoed to its output before the triggers fire.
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

Output parameters:
 - text (String)
 - keyboardType (TouchScreenKeyboardType)
 - autocorrection (Boolean)
 - result (TouchScreenKeyboard)
")]
	[VisualLogicBlock("Open", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Do")]
	public class TouchScreenKeyboardOpenDo3 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(System.String), Name = "text")]
		public Variable textIn;
		[Parameter(VariableType.Output, typeof(System.String), Name = "text")]
		public Variable textOut;

		public Variable keyboardTypeIn;
		public Variable keyboardTypeOut;

		public Variable autocorrectionIn;
		public Variable autocorrectionOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Casts are not guarded: a null autocorrection value throws here, and the flow stops
			// without reaching any trigger.
			result.Value = UnityEngine.TouchScreenKeyboard.Open((System.String)textIn.Value, (UnityEngine.TouchScreenKeyboardType)keyboardTypeIn.Value, (System.Boolean)autocorrectionIn.Value);
			textOut.Value = textIn.Value;
			keyboardTypeOut.Value = keyboardTypeIn.Value;
			autocorrectionOut.Value = autocorrectionIn.Value;
			// All outputs are set before the triggers fire, so downstream blocks see this run's
			// values.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
