/*
 * Reads the capsule's height, a float in the collider's local space, into heightOut. A missing
 * collider is reported through errorMessage and the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return height (Single) property of CapsuleCollider")]
[VisualLogicBlockAttribute("height","UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Get")]
	public class CapsuleColliderheightGet : LogicBlock 
	{
		public Variable CapsuleColliderIn;
        [ParameterAttribute(VariableType.Out,typeof(float), Name = "height" )]public Variable heightOut;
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
			// Any value that is not a CapsuleCollider becomes null here and is handled by the
			// failure branch below.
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
				
				// Height spans the whole capsule including both rounded ends, so radius 0.5 and
				// height 2 give a straight middle section of 1 unit.
				heightOut.Value = v__CapsuleCollider.height;
				
		        ActivateTrigger();
				return;
			}
			
		}
		

    }
}
