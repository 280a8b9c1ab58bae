/*
 * Wraps Rigidbody.SweepTest with a direction and a distance. It sweeps the rigidbody's colliders
 * along the direction and reports whether anything is hit within the distance. The boolean goes to
 * result, the first hit's details go to hitInfoOut, and both inputs are echoed. The block then
 * fires the no-argument trigger on a hit or FALSE otherwise.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SweepTest", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
	[VisualLogicBlockDescription(@"Rigidbody.SweepTest()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - direction (Vector3)
 - distance (Single)

Output parameters:
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
	public class RigidbodySweepTestDo : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable directionIn;
		public Variable directionOut;

		public Variable hitInfoOut;

		public Variable distanceIn;
		public Variable distanceOut;

		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger()]
		public void In()
		{
			// The direct cast requires a Rigidbody; this block registers only TRUE and FALSE as
			// outputs.
			Rigidbody rigidbody = (Rigidbody) RigidbodyIn.Value;
			RaycastHit hitInfo;
			// SweepTest fills hitInfo through the out parameter, so hitInfo is published below
			// even when there is no hit.
			result.Value = rigidbody.SweepTest((Vector3)directionIn.Value, out hitInfo, (Single)distanceIn.Value);
			directionOut.Value = directionIn.Value;
			hitInfoOut.Value = hitInfo;
			distanceOut.Value = distanceIn.Value;
			// The branch follows the stored bool. For example, a wall 3 units ahead with a
			// distance of 5 gives true and the no-argument trigger, while a distance of 2 gives
			// FALSE.
			if ((bool) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
