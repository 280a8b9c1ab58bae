/*
 * Exposes MeshCollider.ClosestPointOnBounds as a visual logic block. In reads a collider and a
 * position from input variables, stores the nearest point on the collider's bounding box in
 * result, copies the position through to its output and fires a trigger. A missing collider ends
 * on Error instead.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  <para>Returns a point on the bounding box that is closest to the specified position.</para>
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshCollider.ClosestPointOnBounds()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
	[VisualLogicBlockAttribute("ClosestPointOnBounds", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
	public class MeshColliderClosestPointOnBoundsDo : LogicBlock
	{
		public Variable MeshColliderIn;

		[Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(UnityEngine.Vector3), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Vector3), Name = "position")]
		public Variable positionOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Vector3), Name = "result")]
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
			// The as cast gives null both for an empty value and for a value of another type, so
			// both take the Error path.
			MeshCollider = MeshColliderIn.Value as UnityEngine.MeshCollider;
			var isNull = MeshCollider == null;
			if (isNull)
			{
				errorMessage.Value = ("MeshCollider Instance is NULL");

				ActivateTrigger("Error");
				return;
			}

			// A position already inside the bounds comes back unchanged. The unboxing cast throws
			// if positionIn holds no Vector3.
			result.Value = (MeshCollider.ClosestPointOnBounds((UnityEngine.Vector3)positionIn.Value));

			positionOut.Value = (positionIn.Value);

			ActivateTrigger();
		}
	}
}
