/*
 * Linearly interpolates from toward to by t using Mathf.Lerp and stores the value in result. It
 * echoes the three inputs to their outputs, and only then fires the default and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Mathf.Lerp()\r\n\r\nInput parameters:\r\n - from (Single)\r\n - to (Single)\r\n - t (Single)\r\n\r\nOutput parameters:\r\n - from (Single)\r\n - to (Single)\r\n - t (Single)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("Lerp", "Math", ParentName = "Mathf Do")]
	public class MathfLerpDo : LogicBlock
	{
		public Variable fromIn;
		public Variable fromOut;
		public Variable toIn;
		public Variable toOut;
		public Variable tIn;
		public Variable tOut;
		[Parameter(VariableType.Out, typeof(Single), Name = "result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			// t is clamped to 0..1: from=0, to=10, t=0.25 yields 2.5, while t=1.5 yields 10 rather
			// than 15.
			result.Value = Mathf.Lerp((System.Single) fromIn.Value, (System.Single) toIn.Value, (System.Single) tIn.Value);
			fromOut.Value = fromIn.Value;
			toOut.Value = toIn.Value;
			tOut.Value = tIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
