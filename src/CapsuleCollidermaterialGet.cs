/*
 * Returns a capsule collider's physic material through materialOut. A missing collider is reported
 * via errorMessage and the Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return material (PhysicMaterial) property of CapsuleCollider")]
[VisualLogicBlockAttribute("material","UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
	public class CapsuleCollidermaterialGet : LogicBlock 
	{
		public Variable CapsuleColliderIn;
		public Variable materialOut;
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
			
			// This branch is reached for a null input, a value that is not a collider, or a
			// destroyed collider, since the check uses Unity's overloaded comparison.
			if (v__AreYouSure != v__IamSure)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
			    return;
			}
			
			if (v__AreYouSure == v__IamSure)
			{
				
				// Reading material makes Unity give this collider its own instance of a shared
				// material, so later edits to the result affect only this collider.
				materialOut.Value = (UnityEngine.PhysicMaterial)v__CapsuleCollider.material;
				
		        ActivateTrigger();
				return;
			}
			
		}
		

    }
}
