/*
 * Outputs the normal vector of the WheelHit given in WheelHitIn and then fires the default and
 * custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("normal", "UnityEngine/WheelHit", ParentName = "WheelHit Get")]
	[VisualLogicBlockDescription("Return normal (Vector3) property of WheelHit")]
	public class WheelHitnormalGet : LogicBlock
	{ 
		public Variable WheelHitIn = new Variable();
		public Variable normalOut = new Variable();

		override public void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// Unboxing copies the struct; a null or non-WheelHit input throws here, and no trigger
			// fires.
			var tmp_WheelHitIn = (WheelHit)WheelHitIn.Value;
			normalOut.Value = tmp_WheelHitIn.normal;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		override public bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
