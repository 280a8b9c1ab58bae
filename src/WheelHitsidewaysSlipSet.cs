/*
 * Copies the WheelHit from WheelHitIn, replaces its sidewaysSlip with the float from
 * sidewaysSlipIn and writes the edited copy to WheelHitOut, then fires the no-argument trigger and
 * the custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("sidewaysSlip", "UnityEngine/WheelHit", ParentName="WheelHit Set")]
	[VisualLogicBlockDescriptionAttribute("Sets sidewaysSlip (Single) property of WheelHit")]
	
	public class WheelHitsidewaysSlipSet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable sidewaysSlipIn;
		public Variable WheelHitOut;
		
		[ParameterAttribute(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unboxing yields a copy of the struct, so the value in WheelHitIn keeps its old
			// sidewaysSlip.
			WheelHit varInstance = (WheelHit)WheelHitIn.Value;
			
			// The input must be a boxed float: 0.2f works, but a boxed double 0.2 throws.
			varInstance.sidewaysSlip = (System.Single)sidewaysSlipIn.Value;

			//	assign the new (modified) struct to the out variable
			WheelHitOut.Value = varInstance;
	
			
			ActivateTrigger();
			
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
