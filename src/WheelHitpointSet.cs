/*
 * Replaces the point of a WheelHit with pointIn and outputs the modified copy through WheelHitOut,
 * then fires the default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("point", "UnityEngine/WheelHit", ParentName = "WheelHit Set")]
	[VisualLogicBlockDescription("Sets point (Vector3) property of WheelHit")]
	public class WheelHitpointSet : LogicBlock
	{ 
		public Variable WheelHitIn = new Variable();
		public Variable pointIn = new Variable();
		public Variable WheelHitOut = new Variable();
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable();

		override public void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			var tmp_WheelHitIn = (WheelHit)WheelHitIn.Value;
			// Only the unboxed copy changes here, so the WheelHit in WheelHitIn keeps its old
			// point. pointIn must hold a boxed Vector3, or the cast throws before anything is
			// output.
			tmp_WheelHitIn.point = (Vector3)pointIn.Value;
			WheelHitOut.Value = tmp_WheelHitIn;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		override public bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
