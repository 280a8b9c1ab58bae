/*
 * Assigns a float from heightIn to a capsule collider's height and hands the same collider on
 * through CapsuleColliderOut for chaining. A missing collider sets the error message and fires
 * Error, leaving the component untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets height (Single) property of CapsuleCollider")]
[VisualLogicBlockAttribute("height","UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Set")]
	public class CapsuleColliderheightSet : LogicBlock 
	{
		public Variable CapsuleColliderIn;
        [ParameterAttribute(VariableType.In,typeof(float), Name = "height" )]public Variable heightIn;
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
				
				// When the new height is below twice the radius, the capsule acts as a sphere;
				// with radius 0.5, a height of 0.8 behaves like 1.0.
				v__CapsuleCollider.height = ((System.Single)heightIn.Value);
				
				CapsuleColliderOut.Value = v__CapsuleCollider;
		        ActivateTrigger();
				return;
			}
			
		}
		

    }
}
