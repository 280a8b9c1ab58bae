/*
 * Unboxes the WheelHit held in WheelHitIn and writes its sidewaysSlip to sidewaysslipOut, then
 * fires the no-argument trigger followed by the custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("sidewaysSlip", "UnityEngine/WheelHit", ParentName="WheelHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return sidewaysSlip (Single) property of WheelHit")]
	
	public class WheelHitsidewaysSlipGet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable sidewaysslipOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			WheelHit varInstance = (WheelHit)WheelHitIn.Value;
			
			// The result is boxed as a float, the exact type WheelHitsidewaysSlipSet unboxes.
			sidewaysslipOut.Value = varInstance.sidewaysSlip;
						
			ActivateTrigger();
			
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Always returns true, so this block uses the custom triggers fired at the end of In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
