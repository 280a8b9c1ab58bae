/*
 * Produces a modified RaycastHit. The input hit is unboxed, its point is replaced by the given
 * Vector3, and the result is written to a separate output before the triggers fire.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets point (Vector3) property of RaycastHit")]
	[VisualLogicBlockAttribute("point", "UnityEngine/RaycastHit", ParentName = "RaycastHit Set")]
	public class RaycastHitpointSet : LogicBlock
	{
		public Variable RaycastHitIn;
		public Variable pointIn;
		public Variable RaycastHitOut;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// RaycastHit is a struct, so this is a copy. The value held by RaycastHitIn keeps its
			// old point, and only RaycastHitOut carries the change.
			var valueIn = (RaycastHit) RaycastHitIn.Value;

			valueIn.point = (Vector3) pointIn.Value;

			RaycastHitOut.Value = valueIn;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
