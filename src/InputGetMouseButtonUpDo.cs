using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Input.GetMouseButtonUp()
    /// 
    /// Input parameters:
    ///  - button (Int32)
    /// 
    /// Output parameters:
    ///  - button (Int32)
    ///  - result (Boolean)
    /// </summary>
	[VisualLogicBlock("GetMouseButtonUp", "UnityEngine/Input", ParentName = "Input Do")]
	[VisualLogicBlockDescription("Input.GetMouseButtonUp()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - button (Int32)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - button (Int32)\r\n" +
		" - result (Boolean)\r\n" +
		"")]
	public class InputGetMouseButtonUpDo : LogicBlock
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
    public InputGetMouseButtonUpDo()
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
    /// Implementation of behaviour InputGetMouseButtonUpDo
    /// Defined trough trigger: In
    /// </summary>
		[EntryTrigger]
		public void In()
		{
			// True only in the frame the button was released. The input must unbox as an int.
			result.Value = UnityEngine.Input.GetMouseButtonUp((int)buttonIn.Value);
			buttonOut.Value = buttonIn.Value;
			// The default trigger fires for true and FALSE fires otherwise, one per call.
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
