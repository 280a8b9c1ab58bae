/*
 * Reads the axis index that a capsule collider is oriented along and writes it to directionOut. A
 * missing collider is reported through errorMessage and the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return direction (Int32) property of CapsuleCollider")]
[VisualLogicBlockAttribute("direction","UnityEngine/CapsuleCollider", ParentName = "CapsuleCollider Get")]
	public class CapsuleColliderdirectionGet : LogicBlock 
	{
		public Variable CapsuleColliderIn;
		public Variable directionOut;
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
			
			// The as-cast above yields null for any value that is not a CapsuleCollider, so wrong
			// input types fail this test as well.
			var v__AreYouSure = (v__CapsuleCollider != null);
			
			if (v__AreYouSure != v__IamSure)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
			    return;
			}
			
			if (v__AreYouSure == v__IamSure)
			{
				
				// Unity uses 0, 1 and 2 for the local X, Y and Z axes, so an upright capsule
				// yields 1.
				directionOut.Value = v__CapsuleCollider.direction;
				
		        ActivateTrigger();
				return;
			}
			
		}
		

    }
}
