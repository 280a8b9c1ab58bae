/*
 * Unboxes a WheelHit from WheelHitIn and outputs its forwardDir vector, then fires the default and
 * custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("forwardDir", "UnityEngine/WheelHit", ParentName = "WheelHit Get")]
	[VisualLogicBlockDescription("Return forwardDir (Vector3) property of WheelHit")]
	public class WheelHitforwardDirGet : LogicBlock
	{ 
		public Variable WheelHitIn = new Variable();
		public Variable forwarddirOut = new Variable();

		override public void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// The input must hold a boxed WheelHit; null or another type makes this cast throw
			// before anything is output.
			var tmp_WheelHitIn = (WheelHit)WheelHitIn.Value;
			forwarddirOut.Value = tmp_WheelHitIn.forwardDir;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		override public bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
