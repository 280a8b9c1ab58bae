using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Input.GetKeyUp()
    /// 
    /// Input parameters:
    ///  - key (KeyCode)
    /// 
    /// Output parameters:
    ///  - key (KeyCode)
    ///  - result (Boolean)
    /// </summary>
	[VisualLogicBlock("GetKeyUp", "UnityEngine/Input", ParentName = "Input Do")]
	[VisualLogicBlockDescription("Input.GetKeyUp()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - key (KeyCode)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - key (KeyCode)\r\n" +
		" - result (Boolean)\r\n" +
		"")]
	public class InputGetKeyUpDo1 : LogicBlock
	{
		[Parameter(VariableType.In, typeof(KeyCode), Name = "key")]
		public Variable keyIn;

		[Parameter(VariableType.Out, typeof(KeyCode), Name = "key")]
		public Variable keyOut;

		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

    /// <summary>
    /// Constructor
    /// </summary>
    public InputGetKeyUpDo1()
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
    /// Implementation of behaviour InputGetKeyUpDo1
    /// Defined trough trigger: In
    /// </summary>
		[EntryTrigger]
		public void In()
		{
			// The input must unbox as a KeyCode. GetKeyUp is true only in the release frame.
			result.Value = UnityEngine.Input.GetKeyUp((KeyCode)keyIn.Value);
			keyOut.Value = keyIn.Value;
			// Exactly one trigger fires per call: the default trigger when the key was released,
			// FALSE otherwise.
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
