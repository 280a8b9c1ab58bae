/*
 * Wraps the string overload of Rigidbody.GetComponent, which picks the component by its type name
 * instead of by a Type object. The Error path for a missing Rigidbody is the same as in the other
 * blocks. On success, result holds the found component or null, typeOut echoes the name, and the
 * no-argument trigger fires.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponent", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
	[VisualLogicBlockDescription(@"Rigidbody.GetComponent()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[System.ObsoleteAttribute]
	public class RigidbodyGetComponentDo1 : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(String), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Output, typeof(String), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			// Null, wrong-typed and destroyed inputs all fail this test and stop before the
			// lookup.
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Matches by type name. For example, "BoxCollider" returns the attached BoxCollider,
			// and a name with no match leaves result null without taking the Error path.
			result.Value = rigidbody.GetComponent((String)typeIn.Value);
			typeOut.Value = typeIn.Value;
			// Runs only after result and typeOut are set.
			ActivateTrigger();
		}
	}
}
