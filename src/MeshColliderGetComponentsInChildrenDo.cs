/*
 * Exposes MeshCollider.GetComponentsInChildren(Type). In checks that the input is a MeshCollider
 * and gathers every component of type t on its game object and its active descendants into result.
 * It copies t to its output and fires a trigger, while anything else ends on Error.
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

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obsolete]
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
	public class MeshColliderGetComponentsInChildrenDo : LogicBlock
	{
		public Variable MeshColliderIn;

		[Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
		public Variable tOut;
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
				// The message names the instance input because it is the only value checked before
				// the call.
				errorMessage.Value = ("MeshCollider Instance is NULL");

				ActivateTrigger("Error");
				return;
			}

			// This one-argument overload leaves out inactive children. The collider's own game
			// object is searched too, so asking for a Collider type includes this collider itself.
			result.Value = (MeshCollider.GetComponentsInChildren((System.Type)tIn.Value));

			tOut.Value = (tIn.Value);

			ActivateTrigger();
		}
	}
}
