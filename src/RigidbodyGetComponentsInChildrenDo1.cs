/*
 * Wraps the two-argument Rigidbody.GetComponentsInChildren, which adds an includeInactive flag to
 * the type. The search covers the rigidbody's game object and all of its descendants. A missing
 * Rigidbody input sets errorMessage and fires Error. On success the array goes to result, both
 * inputs are copied to their matching outputs, and the no-argument trigger fires.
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
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[System.ObsoleteAttribute]
	public class RigidbodyGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;

		[Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;

		[Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;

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
			// `as` turns a wrong-typed value into null, and Unity's == also treats a destroyed
			// Rigidbody as null.
			Rigidbody rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unboxing requires includeInactive to hold a boxed bool. With true, components on
			// inactive descendants are returned as well. For example, a disabled child carrying
			// the type appears only when the flag is true.
			result.Value = rigidbody.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Echoing the flag lets later blocks see which mode produced this result.
			includeInactiveOut.Value = includeInactiveIn.Value;
			// All three outputs are set before this fires.
			ActivateTrigger();
		}
	}
}
