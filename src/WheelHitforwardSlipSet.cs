/*
 * Takes a copy of the WheelHit from WheelHitIn, replaces its forwardSlip with the float in
 * forwardSlipIn and sends the copy to WheelHitOut, then fires the no-argument trigger and the
 * custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("forwardSlip", "UnityEngine/WheelHit", ParentName="WheelHit Set")]
	[VisualLogicBlockDescriptionAttribute("Sets forwardSlip (Single) property of WheelHit")]
	
	public class WheelHitforwardSlipSet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable forwardSlipIn;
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
			// The local is an independent copy of the boxed struct, so WheelHitIn keeps its
			// original forwardSlip.
			WheelHit varInstance = (WheelHit)WheelHitIn.Value;
			
			// A boxed double such as 0.1 throws InvalidCastException here, because the value must
			// be a boxed float.
			varInstance.forwardSlip = (System.Single)forwardSlipIn.Value;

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
