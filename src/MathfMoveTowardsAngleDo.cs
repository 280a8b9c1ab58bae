/*
 * Steps an angle, in degrees, toward a target by at most maxDelta using Mathf.MoveTowardsAngle and
 * puts the stepped angle in result. Current, target and maxDelta are copied through to their
 * outputs before the default and custom triggers fire.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Mathf.MoveTowardsAngle()\r\n\r\nInput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - maxDelta (Single)\r\n\r\nOutput parameters:\r\n - current (Single)\r\n - target (Single)\r\n - maxDelta (Single)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("MoveTowardsAngle", "Math", ParentName = "Mathf Do")]
	public class MathfMoveTowardsAngleDo : LogicBlock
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
			// Takes the short way around 360: current=350, target=10, maxDelta=5 gives 355. Once
			// the remaining gap is under maxDelta, the target itself is returned.
			result.Value = Mathf.MoveTowardsAngle((System.Single) currentIn.Value, (System.Single) targetIn.Value, (System.Single) maxDeltaIn.Value);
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
