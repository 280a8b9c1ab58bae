/*
 * Exposes a MeshCollider's sharedMesh to the logic graph. In reads the collider from
 * MeshColliderIn. If it is missing, it sets errorMessage and fires Error; otherwise it writes
 * sharedMesh to sharedmeshOut and fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	    [VisualLogicBlockAttribute("sharedMesh", "UnityEngine/MeshCollider", ParentName="MeshCollider Get")]
		[VisualLogicBlockDescription(@"Return sharedMesh (Mesh) property of MeshCollider")]
		public class MeshCollidersharedMeshGet : LogicBlock
		{
			public Variable MeshColliderIn;
			public Variable sharedmeshOut;
			[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
			public Variable errorMessage;

			public override void OnInitializeDefaultData ()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
			
			[EntryTrigger]
			public void In()
			{
				bool c = true;
				
				MeshCollider MeshColliderInValue = MeshColliderIn.Value as MeshCollider;
				// The as-cast yields null for an empty input and for an object of another type, so
				// both take the Error path.
				bool isMeshColliderInValue = (MeshColliderInValue != null);
				if (isMeshColliderInValue == false)
				{
					errorMessage.Value = "MeshCollider is NULL";
					ActivateTrigger("Error");
					
					return;
				}
				
				// This is always true here, because the false case has already returned.
				if(isMeshColliderInValue == c)
				{
					
					sharedmeshOut.Value = MeshColliderInValue.sharedMesh;
					ActivateTrigger();
					return;
				}
				
				
			}
		}
}
