/*
 * Opens the keyboard through the seven-argument Open overload, the fullest form among the six Open
 * blocks, adding alert and a placeholder text to the Do1 arguments. The returned keyboard lands in
 * result, every input is copied to its matching output, and then the default trigger and the
 * custom triggers fire. It takes the same arguments as the constructor block but calls the static
 * Open method and has no Error path.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Open", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Do")]
	[VisualLogicBlockDescription(@"TouchScreenKeyboard.Open()

Input parameters:
 - text (String)
 - keyboardType (TouchScreenKeyboardType)
 - autocorrection (Boolean)
 - multiline (Boolean)
 - secure (Boolean)
 - alert (Boolean)
 - textPlaceholder (String)

Output parameters:
 - text (String)
 - keyboardType (TouchScreenKeyboardType)
 - autocorrection (Boolean)
 - multiline (Boolean)
 - secure (Boolean)
 - alert (Boolean)
 - textPlaceholder (String)
 - result (TouchScreenKeyboard)
")]
	public class TouchScreenKeyboardOpenDo6 : LogicBlock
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

		public Variable secureIn;
		public Variable secureOut;

		public Variable alertIn;
		public Variable alertOut;

		public Variable textPlaceholderIn;
		public Variable textPlaceholderOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Five Boolean or enum unboxings run before Open is called; if any one fails, the
			// exception leaves In with no outputs written.
			result.Value = UnityEngine.TouchScreenKeyboard.Open((System.String)textIn.Value, (UnityEngine.TouchScreenKeyboardType)keyboardTypeIn.Value, (System.Boolean)autocorrectionIn.Value, (System.Boolean)multilineIn.Value, (System.Boolean)secureIn.Value, (System.Boolean)alertIn.Value, (System.String)textPlaceholderIn.Value);
			textOut.Value = textIn.Value;
			keyboardTypeOut.Value = keyboardTypeIn.Value;
			autocorrectionOut.Value = autocorrectionIn.Value;
			multilineOut.Value = multilineIn.Value;
			secureOut.Value = secureIn.Value;
			alertOut.Value = alertIn.Value;
			textPlaceholderOut.Value = textPlaceholderIn.Value;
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
