/*
 * Exposes the two-argument MeshCollider.GetComponentsInChildren. In checks that the input is a
 * MeshCollider and gathers components of type t from its game object and descendants, including
 * inactive ones when includeInactive is true. It stores the array in result, echoes both inputs
 * and fires a trigger, while a non-collider input ends on Error.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  <para>Returns all components of Type type in the GameObject or any of its children.</para>
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshCollider.GetComponentsInChildren()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[Obsolete]
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
	public class MeshColliderGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable MeshColliderIn;

		[Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.In, typeof(System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Out, typeof(System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.MeshCollider MeshCollider;
			MeshCollider = MeshColliderIn.Value as UnityEngine.MeshCollider;
			var isNull = MeshCollider == null;
			if (isNull)
			{
				errorMessage.Value = ("MeshCollider Instance is NULL");

				ActivateTrigger("Error");
				return;
			}

			// includeInactiveIn must hold a boxed Boolean, because the unboxing cast throws on
			// null or on any other type, such as the string "true". With true, a child object that
			// is switched off still contributes its components.
			result.Value = (MeshCollider.GetComponentsInChildren((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value));

			tOut.Value = (tIn.Value);
			// Both echoes run only after the call returns, so a throw leaves neither output
			// updated.
			includeInactiveOut.Value = (includeInactiveIn.Value);

			ActivateTrigger();
		}
	}
}
