/*
 * Returns the Transform of the GameObject that a capsule collider belongs to through transformOut.
 * The collider comes from CapsuleColliderIn via an as-cast. A null or wrong-typed value sets a
 * fixed error message and fires Error instead of the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of CapsuleCollider")]
[VisualLogicBlockAttribute("transform","UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
	public class CapsuleCollidertransformGet : LogicBlock 
	{
		public Variable CapsuleColliderIn;
        [ParameterAttribute(VariableType.Out,typeof(UnityEngine.Transform), Name = "transform" )]public Variable transformOut;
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
				
				// Every component on one GameObject shares this Transform, so the output gives the
				// object's position, rotation and scale.
				transformOut.Value = v__CapsuleCollider.transform;
				
		        ActivateTrigger();
				return;
			}
			
		}
		

    }
}
