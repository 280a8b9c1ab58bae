/*
 * Assigns a PhysicMaterial from sharedMaterialIn as a capsule collider's shared material and
 * forwards the collider through CapsuleColliderOut for chaining. A missing collider sets the error
 * message and fires Error without touching any material.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets sharedMaterial (PhysicMaterial) property of CapsuleCollider")]
[VisualLogicBlockAttribute("sharedMaterial","UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Set")]
	public class CapsuleCollidersharedMaterialSet : LogicBlock 
	{
		public Variable CapsuleColliderIn;
        public Variable sharedMaterialIn;
		public Variable CapsuleColliderOut;
        [ParameterAttribute(VariableType.Out,typeof(string),Name = "Error Message" )]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}
		
		
		[EntryTriggerAttribute]
		public void In()
		{
		    var v__IamSure = true;
			var v__CapsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			
			var v__AreYouSure = (v__CapsuleCollider != null);
			
			if (v__AreYouSure != v__IamSure)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
			    return;
			}
			
			if (v__AreYouSure == v__IamSure)
			{
				
				// The cast accepts null as well, which clears the shared material on this
				// collider.
				v__CapsuleCollider.sharedMaterial = (UnityEngine.PhysicMaterial)sharedMaterialIn.Value;
				
				// Later blocks receive the same component instance, so their changes add to this
				// one.
				CapsuleColliderOut.Value = v__CapsuleCollider;
		        ActivateTrigger();
				return;
			}
			
		}
		

    }
}
