/*
 * Wraps t into the range 0..length with Mathf.Repeat and stores that in result. It passes t and
 * length through to their outputs and fires the default and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Mathf.Repeat()\r\n\r\nInput parameters:\r\n - t (Single)\r\n - length (Single)\r\n\r\nOutput parameters:\r\n - t (Single)\r\n - length (Single)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("Repeat", "Math", ParentName = "Mathf Do")]
	public class MathfRepeatDo : LogicBlock
	{
		public Variable tIn;
		public Variable tOut;
		public Variable lengthIn;
		public Variable lengthOut;
		[Parameter(VariableType.Out, typeof(Single), Name = "result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			// t=7.5, length=3 gives 1.5; negative t wraps upward too, so t=-1 gives 2.
			result.Value = Mathf.Repeat((System.Single) tIn.Value, (System.Single) lengthIn.Value);
			tOut.Value = tIn.Value;
			lengthOut.Value = lengthIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
