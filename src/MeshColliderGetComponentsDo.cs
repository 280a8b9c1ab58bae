/*
 * Exposes MeshCollider.GetComponents(Type). In checks that the input is a MeshCollider, then
 * collects every component of the given type on that same game object into a Component array in
 * result. It echoes the type and fires a trigger, while a non-collider input ends on Error.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  <para>Returns the components of Type type in the GameObject.</para>
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshCollider.GetComponents()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
	[Obsolete]
	public class MeshColliderGetComponentsDo : LogicBlock
	{
		public Variable MeshColliderIn;

		[Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
		public Variable typeOut;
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

			// No match gives an empty array rather than null, so downstream blocks can read its
			// Length without a null check.
			result.Value = (MeshCollider.GetComponents((System.Type)typeIn.Value));

			// The echo happens only on success. On the Error path typeOut keeps whatever it held
			// before.
			typeOut.Value = (typeIn.Value);

			ActivateTrigger();
		}
	}
}
