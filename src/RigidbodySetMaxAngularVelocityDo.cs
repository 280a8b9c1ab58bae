/*
 * Wraps Rigidbody.SetMaxAngularVelocity, which caps how fast the rigidbody may spin. A missing
 * Rigidbody input sets errorMessage and fires Error. Otherwise the limit is applied, the value is
 * echoed to aOut, result is set to the rigidbody, and the no-argument trigger fires.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetMaxAngularVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
	[VisualLogicBlockDescription(@"Rigidbody.SetMaxAngularVelocity()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - a (Single)

Output parameters:
 - a (Single)
")]
	public class RigidbodySetMaxAngularVelocityDo : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable aIn;
		public Variable aOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			// Wrong-typed, null and destroyed inputs all fail the test below.
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unboxing requires aIn to hold a boxed float; a boxed double or int throws
			// InvalidCastException. The value is in radians per second, so 7f caps the spin at 7
			// radians per second.
			rigidbody.SetMaxAngularVelocity((Single)aIn.Value);
			aOut.Value = aIn.Value;
			// Returns the rigidbody itself so later blocks can keep acting on it.
			result.Value = rigidbody;
			ActivateTrigger();
		}
	}
}
