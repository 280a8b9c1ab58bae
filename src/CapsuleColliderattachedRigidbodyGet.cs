/*
 * Exposes a capsule collider's attached Rigidbody as a logic-block output. In reads the collider
 * from CapsuleColliderIn. When it is missing, In writes an error message and fires Error;
 * otherwise it copies the property out and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("attachedRigidbody","UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
[VisualLogicBlockDescriptionAttribute("Return attachedRigidbody (Rigidbody) property of CapsuleCollider")]
	public class CapsuleColliderattachedRigidbodyGet : LogicBlock 
	{
		public Variable CapsuleColliderIn;
		public Variable attachedrigidbodyOut;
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
				
				// Unity returns null here when no Rigidbody is attached, so the output can be null
				// while the success trigger still fires.
				attachedrigidbodyOut.Value = (UnityEngine.Rigidbody)v__CapsuleCollider.attachedRigidbody;
				
		        ActivateTrigger();
				return;
			}
			
		}
		

    }
}
