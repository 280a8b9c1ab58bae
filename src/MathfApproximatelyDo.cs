/*
 * Compares two float inputs with Mathf.Approximately and branches on the outcome. Both inputs are
 * first copied to their matching outputs. A match then takes the parameterless trigger, and
 * anything else takes the named FALSE trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Mathf.Approximately()\r\n\r\nInput parameters:\r\n - a (Single)\r\n - b (Single)\r\n\r\nOutput parameters:\r\n - a (Single)\r\n - b (Single)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("Approximately", "Math", ParentName = "Mathf Do")]
	public class MathfApproximatelyDo : LogicBlock
	{
		public Variable aIn;
		public Variable aOut;
		public Variable bIn;
		public Variable bOut;
		[Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
	
		[EntryTrigger]
		public void In()
		{
			// The comparison allows a small tolerance, so 1.0 and 1.0000001 compare equal where ==
			// on the raw floats would not.
			result.Value = Mathf.Approximately((System.Single) aIn.Value, (System.Single) bIn.Value);
			aOut.Value = aIn.Value;
			bOut.Value = bIn.Value;
			if ((Boolean)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
