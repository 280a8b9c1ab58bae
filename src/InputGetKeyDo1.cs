using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Input.GetKey()
    /// 
    /// Input parameters:
    ///  - key (KeyCode)
    /// 
    /// Output parameters:
    ///  - key (KeyCode)
    ///  - result (Boolean)
    /// </summary>
	[VisualLogicBlock("GetKey", "UnityEngine/Input", ParentName = "Input Do")]
	[VisualLogicBlockDescription("Input.GetKey()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - key (KeyCode)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - key (KeyCode)\r\n" +
		" - result (Boolean)\r\n" +
		"")]
	public class InputGetKeyDo1 : LogicBlock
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
    public InputGetKeyDo1()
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
    /// Implementation of behaviour InputGetKeyDo1
    /// Defined trough trigger: In
    /// </summary>
		[EntryTrigger]
		public void In()
		{
			// The input must hold a boxed KeyCode. Unboxing an int or a string here throws
			// InvalidCastException.
			result.Value = UnityEngine.Input.GetKey((KeyCode)keyIn.Value);
			keyOut.Value = keyIn.Value;
			// The default trigger is the true path and FALSE is the false path, so exactly one of
			// them fires per call.
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
