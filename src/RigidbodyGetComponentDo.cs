/*
 * Wraps Rigidbody.GetComponent(Type). It looks up a component of the requested type on the
 * rigidbody's game object, puts it in result, and copies the requested type to typeOut. If the
 * input does not hold a live Rigidbody, errorMessage is set and Error fires. Otherwise the outputs
 * are written first and the no-argument trigger fires after them.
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
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[System.ObsoleteAttribute]
	public class RigidbodyGetComponentDo : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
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
			// `as` gives null for a null input and for a value of another type. Unity's == also
			// treats a destroyed Rigidbody as null, so all of these cases reach the Error branch.
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity returns null when no component of that type is attached, and the block still
			// continues on the normal path with a null result.
			result.Value = rigidbody.GetComponent((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			// Fired after every output is written, so blocks reached through it read the new
			// values.
			ActivateTrigger();
		}
	}
}
