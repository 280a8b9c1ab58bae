/*
 * Interpolates between angles a and b, in degrees, with Mathf.LerpAngle and writes the angle to
 * result. It then mirrors a, b and t to their outputs and fires the default and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Mathf.LerpAngle()\r\n\r\nInput parameters:\r\n - a (Single)\r\n - b (Single)\r\n - t (Single)\r\n\r\nOutput parameters:\r\n - a (Single)\r\n - b (Single)\r\n - t (Single)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("LerpAngle", "Math", ParentName = "Mathf Do")]
	public class MathfLerpAngleDo : LogicBlock
	{
		public Variable aIn;
		public Variable aOut;
		public Variable bIn;
		public Variable bOut;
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
			// Wraps around 360 degrees and clamps t to 0..1: a=350, b=10, t=0.5 gives 360, not the
			// 180 that Mathf.Lerp would give.
			result.Value = Mathf.LerpAngle((System.Single) aIn.Value, (System.Single) bIn.Value, (System.Single) tIn.Value);
			aOut.Value = aIn.Value;
			bOut.Value = bIn.Value;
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
