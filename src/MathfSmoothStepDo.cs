/*
 * Interpolates between from and to with Mathf.SmoothStep, which eases in and out at both ends. It
 * writes result, copies from, to and t to their outputs, and fires the default and custom
 * triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Mathf.SmoothStep()\r\n\r\nInput parameters:\r\n - from (Single)\r\n - to (Single)\r\n - t (Single)\r\n\r\nOutput parameters:\r\n - from (Single)\r\n - to (Single)\r\n - t (Single)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("SmoothStep", "Math", ParentName = "Mathf Do")]
	public class MathfSmoothStepDo : LogicBlock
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
			// t is clamped to 0..1 and reshaped as 3t²-2t³, so from=0, to=10, t=0.25 gives 1.5625
			// against 2.5 for a plain Lerp.
			result.Value = Mathf.SmoothStep((System.Single) fromIn.Value, (System.Single) toIn.Value, (System.Single) tIn.Value);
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
