/*
 * Writes an integer axis index into a capsule collider's direction and passes the same collider on
 * through CapsuleColliderOut, so further setters can be chained. Without a collider it sets the
 * error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets direction (Int32) property of CapsuleCollider")]
[VisualLogicBlockAttribute("direction","UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Set")]
	public class CapsuleColliderdirectionSet : LogicBlock 
	{
		public Variable CapsuleColliderIn;
        public Variable directionIn;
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
				
				// Setting 0 lays the capsule along local X and 2 along local Z. The change applies
				// to the component itself because the collider is a reference.
				v__CapsuleCollider.direction = ((System.Int32)directionIn.Value);
				
				CapsuleColliderOut.Value = v__CapsuleCollider;
		        ActivateTrigger();
				return;
			}
			
		}
		

    }
}
