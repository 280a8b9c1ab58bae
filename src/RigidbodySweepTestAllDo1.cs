/*
 * Wraps the one-argument Rigidbody.SweepTestAll, which sweeps the rigidbody's colliders along a
 * direction with Unity's default distance of Mathf.Infinity. The result is every hit as a
 * RaycastHit array. A missing Rigidbody input goes to Error with a message. Otherwise result and
 * directionOut are set before the no-argument trigger fires.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SweepTestAll", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
	[VisualLogicBlockDescription(@"Rigidbody.SweepTestAll()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - direction (Vector3)

Output parameters:
 - direction (Vector3)
 - result (RaycastHit[])
")]
	public class RigidbodySweepTestAllDo1 : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable directionIn;
		public Variable directionOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			// Null, wrong-typed or destroyed inputs end up null and stop here.
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// With no distance limit, any collider anywhere along the direction counts. The array
			// is empty when nothing is hit.
			result.Value = rigidbody.SweepTestAll((Vector3)directionIn.Value);
			directionOut.Value = directionIn.Value;
			// Outputs are complete when this fires.
			ActivateTrigger();
		}
	}
}
