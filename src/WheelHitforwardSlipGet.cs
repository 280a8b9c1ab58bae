/*
 * Unboxes the WheelHit from WheelHitIn and writes its forwardSlip to forwardslipOut, then fires
 * the no-argument trigger and the custom triggers, in that order.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("forwardSlip", "UnityEngine/WheelHit", ParentName="WheelHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return forwardSlip (Single) property of WheelHit")]
	
	public class WheelHitforwardSlipGet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable forwardslipOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// No Error trigger is registered, so a null or non-WheelHit value surfaces as an
			// exception on this unbox.
			WheelHit varInstance = (WheelHit)WheelHitIn.Value;
			
			forwardslipOut.Value = varInstance.forwardSlip;
						
			ActivateTrigger();
			
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
