/*
 * Turns a capsule collider on or off from the bool input enabledIn and forwards the same collider
 * through CapsuleColliderOut. The null check runs first, so the property write never touches a
 * missing component; that case fires Error with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets enabled (Boolean) property of CapsuleCollider")]
[VisualLogicBlockAttribute("enabled","UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Set")]
	public class CapsuleColliderenabledSet : LogicBlock 
	{
		public Variable CapsuleColliderIn;
        [ParameterAttribute(VariableType.In,typeof(bool), Name = "enabled" )]public Variable enabledIn;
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
				
				// A disabled collider stops taking part in collisions and trigger events until it
				// is set back to true.
				v__CapsuleCollider.enabled = ((System.Boolean)enabledIn.Value);
				
				// The output is the input reference, not a copy, so a later block edits this same
				// component.
				CapsuleColliderOut.Value = v__CapsuleCollider;
		        ActivateTrigger();
				return;
			}
			
		}
		

    }
}
