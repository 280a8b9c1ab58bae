/*
 * Outputs the point vector of the WheelHit held in WheelHitIn, then fires the default trigger and
 * the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("point", "UnityEngine/WheelHit", ParentName = "WheelHit Get")]
	[VisualLogicBlockDescription("Return point (Vector3) property of WheelHit")]
	public class WheelHitpointGet : LogicBlock
	{ 
		public Variable WheelHitIn = new Variable();
		public Variable pointOut = new Variable();

		override public void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// A null or non-WheelHit value in the input makes this unboxing cast throw, and no
			// output is written.
			var tmp_WheelHitIn = (WheelHit)WheelHitIn.Value;
			pointOut.Value = tmp_WheelHitIn.point;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		override public bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
