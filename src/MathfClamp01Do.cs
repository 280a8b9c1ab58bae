/*
 * Clamps a float input into 0..1 with Mathf.Clamp01 and writes it to result. The untouched input
 * is echoed to its own output, then the default trigger and any custom triggers fire.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Mathf.Clamp01()\r\n\r\nInput parameters:\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - value (Single)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("Clamp01", "Math", ParentName = "Mathf Do")]
	public class MathfClamp01Do : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Single), Name = "value" )]
		public Variable valueIn;
		[Parameter(VariableType.Out, typeof(Single), Name = "value" )]
		public Variable valueOut;
		[Parameter(VariableType.Out, typeof(Single), Name = "result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			// For example, 1.7 becomes 1 and -0.2 becomes 0, while values already in range pass
			// through unchanged.
			result.Value = Mathf.Clamp01((System.Single) valueIn.Value);
			valueOut.Value = valueIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
