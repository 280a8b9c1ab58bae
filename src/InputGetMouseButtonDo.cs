using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Input.GetMouseButton()
    /// 
    /// Input parameters:
    ///  - button (Int32)
    /// 
    /// Output parameters:
    ///  - button (Int32)
    ///  - result (Boolean)
    /// </summary>
	[VisualLogicBlock("GetMouseButton", "UnityEngine/Input", ParentName = "Input Do")]
	[VisualLogicBlockDescription("Input.GetMouseButton()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - button (Int32)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - button (Int32)\r\n" +
		" - result (Boolean)\r\n" +
		"")]
	public class InputGetMouseButtonDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(int), Name = "button")]
		public Variable buttonIn;

		[Parameter(VariableType.Out, typeof(int), Name = "button")]
		public Variable buttonOut;

		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

    /// <summary>
    /// Constructor
    /// </summary>
    public InputGetMouseButtonDo()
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
    /// Implementation of behaviour InputGetMouseButtonDo
    /// Defined trough trigger: In
    /// </summary>
		[EntryTrigger]
		public void In()
		{
			// Unity uses 0 for the primary button, 1 for the secondary and 2 for the middle
			// button. The input must unbox as an int, and a long or a float throws
			// InvalidCastException.
			result.Value = UnityEngine.Input.GetMouseButton((int)buttonIn.Value);
			buttonOut.Value = buttonIn.Value;
			// One trigger fires per call: the default trigger while the button is held, FALSE
			// otherwise.
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
