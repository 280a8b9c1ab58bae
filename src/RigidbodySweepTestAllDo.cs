/*
 * Wraps Rigidbody.SweepTestAll with a direction and a distance. It moves the rigidbody's colliders
 * along the direction up to that distance and returns every hit as a RaycastHit array. A missing
 * Rigidbody input sets errorMessage and fires Error. Otherwise the array and both echoed inputs
 * are written before the no-argument trigger fires.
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
 - distance (Single)

Output parameters:
 - direction (Vector3)
 - distance (Single)
 - result (RaycastHit[])
")]
	public class RigidbodySweepTestAllDo : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable directionIn;
		public Variable directionOut;

		public Variable distanceIn;
		public Variable distanceOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			// A null value, a non-Rigidbody value and a destroyed Rigidbody all take the Error
			// branch.
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unboxing requires a boxed Vector3 and a boxed float. The sweep uses the colliders
			// attached to the rigidbody, and no hit gives an empty array. For example, direction
			// (0,0,1) with distance 5 collects everything within 5 units ahead.
			result.Value = rigidbody.SweepTestAll((Vector3)directionIn.Value, (Single)distanceIn.Value);
			directionOut.Value = directionIn.Value;
			distanceOut.Value = distanceIn.Value;
			// Fires after result and both echoes are written.
			ActivateTrigger();
		}
	}
}
