/*
 * Enlarges a Bounds by a scalar amount and outputs the new bounds in result, echoing the amount;
 * it fires the default trigger and then the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "Expand", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[VisualLogicBlockDescriptionAttribute( "Bounds.Expand()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - amount (Single)\r\n\r\nOutput parameters:\r\n - amount (Single)\r\n" ) ]
	public  class BoundsExpandDo : LogicBlock
	{
		public Variable BoundsIn;
		public Variable amountIn;
		public Variable amountOut;
		public Variable result;

    public		override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
    }

		[EntryTriggerAttribute]
		public void In()
		{
			var instance = (Bounds)BoundsIn.Value;
			// Expand grows the size on every axis by amount, working on a local struct copy: size
			// (2,2,2) with amount 1 becomes (3,3,3), and a negative amount shrinks it.
			instance.Expand( (float)amountIn.Value );
			amountOut.Value = amountIn.Value;
			result.Value = instance;
			         
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
