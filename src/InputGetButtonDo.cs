using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Input.GetButton()
    /// 
    /// Input parameters:
    ///  - buttonName (String)
    /// 
    /// Output parameters:
    ///  - buttonName (String)
    ///  - result (Boolean)
    /// </summary>
	[VisualLogicBlock("GetButton", "UnityEngine/Input", ParentName = "Input Do")]
	[VisualLogicBlockDescription("Input.GetButton()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - buttonName (String)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - buttonName (String)\r\n" +
		" - result (Boolean)\r\n" +
		"")]
	public class InputGetButtonDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(string), Name = "buttonName")]
		public Variable buttonNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "buttonName")]
		public Variable buttonNameOut;

		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

    /// <summary>
    /// Constructor
    /// </summary>
    public InputGetButtonDo()
    {
    }

    /// <summary>
    /// Override of OnInitializeDefaultData
    /// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

    /// <summary>
    /// Implementation of behaviour InputGetButtonDo
    /// Defined trough trigger: In
    /// </summary>
		[EntryTrigger]
		public void In()
		{
			// A button name missing from the Input Manager makes Unity throw ArgumentException.
			// Then no output is written and neither trigger fires.
			result.Value = UnityEngine.Input.GetButton((string)buttonNameIn.Value);
			buttonNameOut.Value = buttonNameIn.Value;
			// Exactly one branch fires per call. The default trigger covers the true case and
			// FALSE is named only for the false path, so renaming FALSE in OnInitializeDefaultData
			// breaks this call.
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
