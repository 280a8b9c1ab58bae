/*
 * Unboxes the WheelHit in WheelHitIn and writes its force to forceOut, then fires the no-argument
 * trigger followed by the custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("force", "UnityEngine/WheelHit", ParentName="WheelHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return force (Single) property of WheelHit")]
	
	public class WheelHitforceGet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable forceOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// There is no null check here, so a null or non-WheelHit value throws on this unbox
			// and no trigger fires.
			WheelHit varInstance = (WheelHit)WheelHitIn.Value;
			
			forceOut.Value = varInstance.force;
						
			ActivateTrigger();
			
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Returns true on every call, matching the ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
