/*
 * Sets whether a capsule collider acts as a trigger from isTriggerIn, then passes the same
 * collider on through CapsuleColliderOut. Without a collider it writes the error message and fires
 * Error before any property is touched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets isTrigger (Boolean) property of CapsuleCollider")]
[VisualLogicBlockAttribute("isTrigger","UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Set")]
	public class CapsuleColliderisTriggerSet : LogicBlock 
	{
		public Variable CapsuleColliderIn;
        public Variable isTriggerIn;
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
				
				// Switching to true lets other bodies pass through and reports overlaps as trigger
				// events on later physics steps.
				v__CapsuleCollider.isTrigger = ((System.Boolean)isTriggerIn.Value);
				
				// Downstream setters receive this same component, so several changes can be
				// chained on one collider.
				CapsuleColliderOut.Value = v__CapsuleCollider;
		        ActivateTrigger();
				return;
			}
			
		}
		

    }
}
