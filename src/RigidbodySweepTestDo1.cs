/*
 * Wraps the direction-only Rigidbody.SweepTest. It sweeps the rigidbody's colliders with Unity's
 * default distance of Mathf.Infinity and reports whether anything is hit. The hit flag goes to
 * result, the hit details to hitInfoOut, and the direction is echoed. The block then fires the
 * no-argument trigger on a hit or FALSE otherwise.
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

Output parameters:
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - result (Boolean)
")]
	public class RigidbodySweepTestDo1 : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable directionIn;
		public Variable directionOut;

		public Variable hitInfoOut;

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
			// The input must hold a Rigidbody for this direct cast; there is no Error output to
			// fall back on.
			Rigidbody rigidbody = (Rigidbody) RigidbodyIn.Value;
			RaycastHit hitInfo;
			// With no distance limit, any collider in line with the direction counts as a hit.
			// hitInfo is always assigned through the out parameter.
			result.Value = rigidbody.SweepTest((Vector3)directionIn.Value, out hitInfo);
			directionOut.Value = directionIn.Value;
			hitInfoOut.Value = hitInfo;
			// Outputs are written first, so either branch sees the new hit information.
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
