using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Input.GetButtonDown()
    /// 
    /// Input parameters:
    ///  - buttonName (String)
    /// 
    /// Output parameters:
    ///  - buttonName (String)
    ///  - result (Boolean)
    /// </summary>
	[VisualLogicBlock("GetButtonDown", "UnityEngine/Input", ParentName = "Input Do")]
	[VisualLogicBlockDescription("Input.GetButtonDown()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - buttonName (String)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - buttonName (String)\r\n" +
		" - result (Boolean)\r\n" +
		"")]
	public class InputGetButtonDownDo : LogicBlock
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
    public InputGetButtonDownDo()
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
    /// Implementation of behaviour InputGetButtonDownDo
    /// Defined trough trigger: In
    /// </summary>
		[EntryTrigger]
		public void In()
		{
			// GetButtonDown is true only during the frame the button went down, so the block must
			// be entered every frame or presses are missed.
			result.Value = UnityEngine.Input.GetButtonDown((string)buttonNameIn.Value);
			buttonNameOut.Value = buttonNameIn.Value;
			// The default trigger is the true path and FALSE is the named false path. The FALSE
			// string must match its registration exactly.
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
