using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Input.GetTouch()
    /// 
    /// Input parameters:
    ///  - index (Int32)
    /// 
    /// Output parameters:
    ///  - index (Int32)
    ///  - result (Touch)
    /// </summary>
	[VisualLogicBlock("GetTouch", "UnityEngine/Input", ParentName = "Input Do")]
	[VisualLogicBlockDescription("Input.GetTouch()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - index (Int32)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - index (Int32)\r\n" +
		" - result (Touch)\r\n" +
		"")]
	public class InputGetTouchDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(int), Name = "index")]
		public Variable indexIn;

		[Parameter(VariableType.Out, typeof(int), Name = "index")]
		public Variable indexOut;

		[Parameter(VariableType.Out, typeof(Touch), Name = "result")]
		public Variable result;

    /// <summary>
    /// Constructor
    /// </summary>
    public InputGetTouchDo()
    {
    }

    /// <summary>
    /// Override of OnInitializeDefaultData
    /// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

    /// <summary>
    /// Implementation of behaviour InputGetTouchDo
    /// Defined trough trigger: In
    /// </summary>
		[EntryTrigger]
		public void In()
		{
			// The index must be between 0 and Input.touchCount minus 1. With no touches every
			// index is out of range and the call throws before any output is written.
			result.Value = UnityEngine.Input.GetTouch((int)indexIn.Value);
			// Copied after the read succeeds, so a loop over touches can increment the index
			// downstream.
			indexOut.Value = indexIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

    /// <summary>
    /// Overriding default custom trigger policy.
    /// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
