/*
 * Calls TouchScreenKeyboard.Open with five arguments on the entry trigger, puts the returned
 * keyboard in result, echoes each input to its output, then fires the default and custom triggers.
 * It is one of six blocks sharing the name Open under the same parent, and they differ only in how
 * many of Open's leading parameters they pass.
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
 - secure (Boolean)

Output parameters:
 - text (String)
 - keyboardType (TouchScreenKeyboardType)
 - autocorrection (Boolean)
 - multiline (Boolean)
 - secure (Boolean)
 - result (TouchScreenKeyboard)
")]
	[VisualLogicBlock("Open", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Do")]
	public class TouchScreenKeyboardOpenDo1 : LogicBlock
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

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Nothing catches a failed cast here, so a null Boolean input or a value of the wrong
			// type throws and no trigger fires.
			result.Value = UnityEngine.TouchScreenKeyboard.Open((System.String)textIn.Value, (UnityEngine.TouchScreenKeyboardType)keyboardTypeIn.Value, (System.Boolean)autocorrectionIn.Value, (System.Boolean)multilineIn.Value, (System.Boolean)secureIn.Value);
			textOut.Value = textIn.Value;
			keyboardTypeOut.Value = keyboardTypeIn.Value;
			autocorrectionOut.Value = autocorrectionIn.Value;
			multilineOut.Value = multilineIn.Value;
			secureOut.Value = secureIn.Value;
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
