/*
 * Runs Mathf.Gamma on the value, absmax and gamma inputs and stores the float in result. Each of
 * the three inputs is also copied unchanged to its paired output. Only after every output is
 * written do the default and custom triggers fire, so blocks reached through them read the final
 * values.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Mathf.Gamma()\r\n\r\nInput parameters:\r\n - value (Single)\r\n - absmax (Single)\r\n - gamma (Single)\r\n\r\nOutput parameters:\r\n - value (Single)\r\n - absmax (Single)\r\n - gamma (Single)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("Gamma", "Math", ParentName = "Mathf Do")]
	public class MathfGammaDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Single), Name = "value" )]
		public Variable valueIn;
		[Parameter(VariableType.Out, typeof(Single), Name = "value" )]
		public Variable valueOut;
		public Variable absmaxIn;
		public Variable absmaxOut;
		public Variable gammaIn;
		public Variable gammaOut;
		[Parameter(VariableType.Out, typeof(Single), Name = "result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			result.Value = Mathf.Gamma((System.Single) valueIn.Value, (System.Single) absmaxIn.Value, (System.Single) gammaIn.Value);
			valueOut.Value = valueIn.Value;
			absmaxOut.Value = absmaxIn.Value;
			gammaOut.Value = gammaIn.Value;
			ActivateTrigger();
			// Called after the default trigger, in the same order every block in this set uses.
			ActivateCustomTriggers();
		}
	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
