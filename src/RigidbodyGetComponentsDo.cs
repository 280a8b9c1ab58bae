/*
 * Wraps Rigidbody.GetComponents(Type), collecting every component of the given type on the
 * rigidbody's own game object, without searching children, into a Component array. A missing
 * Rigidbody input goes to Error with a message. Otherwise result and typeOut are written, and then
 * the no-argument trigger fires.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponents", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
	[VisualLogicBlockDescription(@"Rigidbody.GetComponents()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[System.ObsoleteAttribute]
	public class RigidbodyGetComponentsDo : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			// Covers a null input, a value that is not a Rigidbody, and a destroyed Rigidbody.
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// When nothing matches, the result is an empty array rather than null. For example,
			// asking for Collider on an object with a BoxCollider and a SphereCollider yields two
			// elements.
			result.Value = rigidbody.GetComponents((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			// Fired last so blocks reached through it see the filled array.
			ActivateTrigger();
		}
	}
}
