/*
 * Exposes MeshCollider.GetComponentInChildren(Type). Once the input is confirmed to be a
 * MeshCollider, In searches the collider's own game object and then its children depth first. It
 * stores the first match or null in result, copies t to its output and fires a trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  <para>Returns the component of Type type in the GameObject or any of its children using depth first search.</para>
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshCollider.GetComponentInChildren()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[Obsolete]
	[VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
	public class MeshColliderGetComponentInChildrenDo : LogicBlock
	{
		public Variable MeshColliderIn;

		[Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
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

			// Without an includeInactive argument, Unity searches only active game objects.
			result.Value = (MeshCollider.GetComponentInChildren((System.Type)tIn.Value));

			// tOut is written after the call, so a throw from GetComponentInChildren leaves the
			// previous output value in place.
			tOut.Value = (tIn.Value);

			ActivateTrigger();
		}
	}
}
