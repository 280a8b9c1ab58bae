/*
 * Reads whether a capsule collider is a trigger into istriggerOut. When no collider arrives on
 * CapsuleColliderIn, it goes to the Error trigger with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return isTrigger (Boolean) property of CapsuleCollider")]
[VisualLogicBlockAttribute("isTrigger","UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
	public class CapsuleColliderisTriggerGet : LogicBlock 
	{
		public Variable CapsuleColliderIn;
		public Variable istriggerOut;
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
			
			// This test is the exact opposite of the one above, so one of the two branches runs on
			// every call.
			if (v__AreYouSure == v__IamSure)
			{
				
				// True means the collider reports overlaps as trigger events instead of blocking
				// other physics bodies.
				istriggerOut.Value = v__CapsuleCollider.isTrigger;
				
		        ActivateTrigger();
				return;
			}
			
		}
		

    }
}
