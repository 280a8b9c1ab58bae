/*
 * Writes a float from radiusIn into a capsule collider's radius and returns the same collider on
 * CapsuleColliderOut for chaining. When the collider is missing, it fires Error with a fixed
 * message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("radius","UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Set")]
    [VisualLogicBlockDescriptionAttribute("Sets radius (Single) property of CapsuleCollider")]

	public class CapsuleColliderradiusSet : LogicBlock 
	{
		public Variable CapsuleColliderIn;
        public Variable radiusIn;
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
				
				// Radius sets the width of the capsule and of its end caps; with height 2, a
				// radius of 1 or more collapses it to a sphere.
				v__CapsuleCollider.radius = ((System.Single)radiusIn.Value);
				
				CapsuleColliderOut.Value = v__CapsuleCollider;
		        ActivateTrigger();
				return;
			}
			
		}
		

    }
}
