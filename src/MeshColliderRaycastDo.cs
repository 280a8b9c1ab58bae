/*
 * Exposes MeshCollider.Raycast as a branching block. In casts the input ray against this one
 * collider only, up to the given distance, then writes the hit flag to result and the RaycastHit
 * to hitInfoOut. It echoes ray and distance and chooses an outgoing trigger by whether anything
 * was hit.
 */
using System;
using System.Linq;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  <para>Casts a Ray that ignores all Colliders except this.</para>
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshCollider.Raycast()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - ray (Ray)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
	[VisualLogicBlockAttribute("Raycast", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
	public class MeshColliderRaycastDo : LogicBlock
	{
		public Variable MeshColliderIn;

		[Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable rayIn;
		public Variable rayOut;
		public Variable hitInfoOut;
		public Variable distanceIn;
		public Variable distanceOut;
		[Parameter(VariableType.Out, typeof(System.Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.MeshCollider MeshCollider = (UnityEngine.MeshCollider)MeshColliderIn.Value;
			UnityEngine.RaycastHit hitInfo;
			// distanceIn must hold a boxed float. A boxed double such as 10.0 throws
			// InvalidCastException when unboxed as Single, while 10f works.
			result.Value = (MeshCollider.Raycast((UnityEngine.Ray)rayIn.Value, out hitInfo, (System.Single)distanceIn.Value));

			rayOut.Value = rayIn.Value;

			// hitInfo is written even on a miss, when it holds default values, so it is meaningful
			// only on the hit path.
			hitInfoOut.Value = (hitInfo);
			distanceOut.Value = distanceIn.Value;

			if ((System.Boolean)result.Value)
			{
				// true
				ActivateTrigger();
				return;
			}

			// false
			ActivateTrigger("FALSE");
		}
	}
}
