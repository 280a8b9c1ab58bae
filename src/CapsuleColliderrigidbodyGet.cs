/*
 * Copies the rigidbody property of a capsule collider into rigidbodyOut, which is declared as a
 * Rigidbody output parameter. A null, destroyed or non-CapsuleCollider input takes the Error
 * branch with a fixed message and leaves rigidbodyOut unchanged.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
	[VisualLogicBlockAttribute("rigidbody","UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
[VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of CapsuleCollider")]
	public class CapsuleColliderrigidbodyGet : LogicBlock 
	{
		public Variable CapsuleColliderIn;
        [ParameterAttribute(VariableType.Out,typeof(UnityEngine.Rigidbody), Name = "rigidbody" )]public Variable rigidbodyOut;
        [ParameterAttribute(VariableType.Out,typeof(string),Name = "Error Message" )]public Variable errorMessage;

		/// <summary>
		/// Registers the two output triggers named Exit and Error that In later fires; the success
		/// path uses the parameterless ActivateTrigger call.
		/// </summary>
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
				
				rigidbodyOut.Value = (UnityEngine.Rigidbody)v__CapsuleCollider.rigidbody;
				
		        ActivateTrigger();
				return;
			}
			
		}
		

    }
}
