/*
 * Moves a float toward a target by no more than maxDelta with Mathf.MoveTowards and writes the new
 * value to result. The three inputs are forwarded unchanged, then the default and custom triggers
 * fire.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Mathf.MoveTowards()\r\n\r\nInput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - maxDelta (Single)\r\n\r\nOutput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - maxDelta (Single)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("MoveTowards", "Math", ParentName = "Mathf Do")]
	public class MathfMoveTowardsDo : LogicBlock
	{
		public Variable currentIn;
		public Variable currentOut;
		public Variable targetIn;
		public Variable targetOut;
		public Variable maxDeltaIn;
		public Variable maxDeltaOut;
		[Parameter(VariableType.Out, typeof(Single), Name = "result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			// current=0, target=10, maxDelta=3 gives 3, and maxDelta=20 stops at 10 without
			// overshooting. A negative maxDelta moves away from target instead.
			result.Value = Mathf.MoveTowards((System.Single) currentIn.Value, (System.Single) targetIn.Value, (System.Single) maxDeltaIn.Value);
			currentOut.Value = currentIn.Value;
			targetOut.Value = targetIn.Value;
			maxDeltaOut.Value = maxDeltaIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
