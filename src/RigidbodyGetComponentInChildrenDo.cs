/*
 * Wraps Rigidbody.GetComponentInChildren(Type). Unity searches the rigidbody's own game object
 * first and then its children depth-first, and returns the first component of that type found on
 * an active object. A missing Rigidbody input sets errorMessage and fires Error. Otherwise result
 * and tOut are filled before the no-argument trigger.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
	[VisualLogicBlockDescription(@"Rigidbody.GetComponentInChildren()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[System.ObsoleteAttribute]
	public class RigidbodyGetComponentInChildrenDo : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;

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
			// A cast that fails, a null value and a destroyed Rigidbody all compare equal to null
			// here.
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Components on inactive objects are skipped by this overload. If nothing matches,
			// result is null and the block still takes the normal path.
			result.Value = rigidbody.GetComponentInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			// Outputs are already written when this fires.
			ActivateTrigger();
		}
	}
}
