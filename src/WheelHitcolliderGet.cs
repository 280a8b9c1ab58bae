/*
 * Unboxes a WheelHit value from its input and outputs the collider it references, then fires the
 * default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collider", "UnityEngine/WheelHit", ParentName = "WheelHit Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of WheelHit")]
	public class WheelHitcolliderGet : LogicBlock
	{ 
		public Variable WheelHitIn = new Variable();
		[Parameter(VariableType.Output, typeof(Collider), Name = "collider")] 
		public Variable colliderOut = new Variable();

		override public void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// WheelHit is a struct, so this cast needs a boxed WheelHit; a null input throws
			// NullReferenceException and any other type throws InvalidCastException.
			var tmp_WheelHitIn = (WheelHit)WheelHitIn.Value;
			colliderOut.Value = tmp_WheelHitIn.collider;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		override public bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
