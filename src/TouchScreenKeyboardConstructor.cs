/*
 * Builds a TouchScreenKeyboard from seven inputs when triggered, echoes every input to its
 * matching output, and stores the new instance in result. Any exception during the casts or the
 * construction is caught: a fixed error message is set, and the Error trigger fires instead of the
 * default one.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Create")]
	[VisualLogicBlockDescription(@"TouchScreenKeyboard Constructor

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
 - result (Instance of TouchScreenKeyboard)
 - errorMessage (String)
")]
	public class TouchScreenKeyboardConstructor : LogicBlock
	{
		/// <summary>
		/// Input and output share the display name text and are told apart by their VariableType.
		/// </summary>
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

		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the Error trigger, which the catch path fires by name, alongside Exit.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A null Value on any Boolean input makes its unboxing throw, and that exception also
			// lands in the catch.
			try
			{
				result.Value = new UnityEngine.TouchScreenKeyboard((System.String)textIn.Value, (UnityEngine.TouchScreenKeyboardType)keyboardTypeIn.Value, (System.Boolean)autocorrectionIn.Value, (System.Boolean)multilineIn.Value, (System.Boolean)secureIn.Value, (System.Boolean)alertIn.Value, (System.String)textPlaceholderIn.Value);
				// Outputs are copied only after construction succeeds, so on failure they keep
				// whatever they held before.
				textOut.Value = textIn.Value;
				keyboardTypeOut.Value = keyboardTypeIn.Value;
				autocorrectionOut.Value = autocorrectionIn.Value;
				multilineOut.Value = multilineIn.Value;
				secureOut.Value = secureIn.Value;
				alertOut.Value = alertIn.Value;
				textPlaceholderOut.Value = textPlaceholderIn.Value;
				ActivateTrigger();
			}
			catch
			{
				// The exception itself is not kept; only this fixed text reaches the graph.
				errorMessage.Value = "Object creation error!";
        		ActivateTrigger("Error");
			}
		}
	}
}
