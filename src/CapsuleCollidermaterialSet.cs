/*
 * Assigns the PhysicMaterial from materialIn to a capsule collider and forwards the collider
 * through CapsuleColliderOut so further blocks can act on it. When the collider is missing, the
 * block fires Error with a fixed message and skips the assignment.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets material (PhysicMaterial) property of CapsuleCollider")]
[VisualLogicBlockAttribute("material","UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Set")]
	public class CapsuleCollidermaterialSet : LogicBlock 
	{
		public Variable CapsuleColliderIn;
        public Variable materialIn;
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
				// The message is fixed and does not say whether the input was null or of another
				// type.
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
			    return;
			}
			
			if (v__AreYouSure == v__IamSure)
			{
				
				// The collider is a reference, so this write changes the live component that
				// CapsuleColliderIn pointed at.
				v__CapsuleCollider.material = (UnityEngine.PhysicMaterial)materialIn.Value;
				
				CapsuleColliderOut.Value = v__CapsuleCollider;
		        ActivateTrigger();
				return;
			}
			
		}
		

    }
}
