/*
 * Wraps the one-argument Rigidbody.GetComponentsInChildren(Type). It gathers every component of
 * the type from the rigidbody's game object and all of its descendants into a Component array.
 * Objects that are not active are left out by this overload. A missing Rigidbody input sets
 * errorMessage and fires Error; otherwise result and tOut are set before the no-argument trigger.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
	[VisualLogicBlockDescription(@"Rigidbody.GetComponentsInChildren()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[System.ObsoleteAttribute]
	public class RigidbodyGetComponentsInChildrenDo : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;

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
			// Null, non-Rigidbody and destroyed inputs all take the Error branch below.
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The rigidbody's own object is included in the search. A type that matches nothing
			// gives an empty array.
			result.Value = rigidbody.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			// Fires only after both outputs hold this call's values.
			ActivateTrigger();
		}
	}
}
