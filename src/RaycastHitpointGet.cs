/*
 * Reads the hit point out of a boxed RaycastHit and exposes it as a Vector3 output. It then fires
 * the default trigger, followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("point", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return point (Vector3) property of RaycastHit")]
	public class RaycastHitpointGet : LogicBlock
	{
		public Variable RaycastHitIn;
		public Variable pointOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// Unboxing copies the struct. A null input throws here, and no trigger fires.
			var valueIn = (RaycastHit) RaycastHitIn.Value;

			pointOut.Value = valueIn.point;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
