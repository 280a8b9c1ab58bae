using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Input.GetMouseButtonDown()
    /// 
    /// Input parameters:
    ///  - button (Int32)
    /// 
    /// Output parameters:
    ///  - button (Int32)
    ///  - result (Boolean)
    /// </summary>
	[VisualLogicBlock("GetMouseButtonDown", "UnityEngine/Input", ParentName = "Input Do")]
	[VisualLogicBlockDescription("Input.GetMouseButtonDown()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - button (Int32)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - button (Int32)\r\n" +
		" - result (Boolean)\r\n" +
		"")]
	public class InputGetMouseButtonDownDo : LogicBlock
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
    public InputGetMouseButtonDownDo()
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
    /// Implementation of behaviour InputGetMouseButtonDownDo
    /// Defined trough trigger: In
    /// </summary>
		[EntryTrigger]
		public void In()
		{
			// True only in the frame the button was pressed. Button indices are 0 for primary, 1
			// for secondary and 2 for middle.
			result.Value = UnityEngine.Input.GetMouseButtonDown((int)buttonIn.Value);
			buttonOut.Value = buttonIn.Value;
			// Exactly one of the default trigger or FALSE fires on each call.
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
