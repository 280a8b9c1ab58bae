using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Input.GetKeyDown()
    /// 
    /// Input parameters:
    ///  - key (KeyCode)
    /// 
    /// Output parameters:
    ///  - key (KeyCode)
    ///  - result (Boolean)
    /// </summary>
	[VisualLogicBlock("GetKeyDown", "UnityEngine/Input", ParentName = "Input Do")]
	[VisualLogicBlockDescription("Input.GetKeyDown()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - key (KeyCode)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - key (KeyCode)\r\n" +
		" - result (Boolean)\r\n" +
		"")]
	public class InputGetKeyDownDo1 : LogicBlock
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
    public InputGetKeyDownDo1()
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
    /// Implementation of behaviour InputGetKeyDownDo1
    /// Defined trough trigger: In
    /// </summary>
		[EntryTrigger]
		public void In()
		{
			// The input must unbox as a KeyCode. GetKeyDown is true only in the frame the key was
			// pressed.
			result.Value = UnityEngine.Input.GetKeyDown((KeyCode)keyIn.Value);
			keyOut.Value = keyIn.Value;
			// One trigger fires per call: the default trigger for true, FALSE otherwise.
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
