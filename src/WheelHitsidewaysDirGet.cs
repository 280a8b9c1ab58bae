/*
 * Unboxes the WheelHit from WheelHitIn and writes its sidewaysDir vector to sidewaysdirOut, then
 * fires the no-argument trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
	[VisualLogicBlockAttribute("sidewaysDir", "UnityEngine/WheelHit", ParentName="WheelHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return sidewaysDir (Vector3) property of WheelHit")]
	
	public class WheelHitsidewaysDirGet : LogicBlock
	{
		public Variable WheelHitIn;
		public Variable sidewaysdirOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A null or non-WheelHit value throws on this unbox, before any output is written.
			WheelHit varInstance = (WheelHit)WheelHitIn.Value;
			
			sidewaysdirOut.Value = varInstance.sidewaysDir;
						
			ActivateTrigger();
			
			// This runs only after sidewaysdirOut has been written and the no-argument trigger has
			// fired.
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
