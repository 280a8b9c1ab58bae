/*
 * Replaces the collider of a WheelHit and outputs the modified hit through WheelHitOut, then fires
 * the default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collider", "UnityEngine/WheelHit", ParentName = "WheelHit Set")]
	[VisualLogicBlockDescription("Sets collider (Collider) property of WheelHit")]
	public class WheelHitcolliderSet : LogicBlock
	{ 
		public Variable WheelHitIn = new Variable();
		public Variable colliderIn = new Variable();
		public Variable WheelHitOut = new Variable();
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable();

		override public void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// Unboxing gives a local copy of the struct, so the new collider is not seen in
			// WheelHitIn's value; handing the copy to WheelHitOut is how the update reaches other
			// blocks.
			var tmp_WheelHitIn = (WheelHit)WheelHitIn.Value;
			tmp_WheelHitIn.collider = (Collider)colliderIn.Value;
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
