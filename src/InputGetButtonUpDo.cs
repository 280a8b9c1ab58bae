using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Input.GetButtonUp()
    /// 
    /// Input parameters:
    ///  - buttonName (String)
    /// 
    /// Output parameters:
    ///  - buttonName (String)
    ///  - result (Boolean)
    /// </summary>
	[VisualLogicBlock("GetButtonUp", "UnityEngine/Input", ParentName = "Input Do")]
	[VisualLogicBlockDescription("Input.GetButtonUp()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - buttonName (String)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - buttonName (String)\r\n" +
		" - result (Boolean)\r\n" +
		"")]
	public class InputGetButtonUpDo : LogicBlock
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
    public InputGetButtonUpDo()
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
    /// Implementation of behaviour InputGetButtonUpDo
    /// Defined trough trigger: In
    /// </summary>
		[EntryTrigger]
		public void In()
		{
			// GetButtonUp is true only during the frame of release. A button name missing from the
			// Input Manager throws ArgumentException.
			result.Value = UnityEngine.Input.GetButtonUp((string)buttonNameIn.Value);
			buttonNameOut.Value = buttonNameIn.Value;
			// Exactly one trigger fires each call. The FALSE string must match the name registered
			// in OnInitializeDefaultData.
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
