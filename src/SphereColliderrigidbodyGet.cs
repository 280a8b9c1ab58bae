/*
 * Outputs the rigidbody value of a SphereCollider on SphereColliderIn on rigidbodyOut, declared
 * Rigidbody. OnInitializeDefaultData registers Exit and Error. In sends a missing collider to
 * Error with a message; otherwise it copies the value and continues. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("rigidbody", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of SphereCollider")]
	[Obsolete]
	public class SphereColliderrigidbodyGet : LogicBlock {

		#region Parameters
		public Variable SphereColliderIn;
		[ParameterAttribute(VariableType.Output, typeof (Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
		[ParameterAttribute(VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;
		#endregion

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

		}

		#region Entry Triggers
		[EntryTriggerAttribute]
		public void In() 
		{
			bool boolVal = true;

			var SphereColliderTypedVarIn = SphereColliderIn.Value as SphereCollider;
			
			bool cond = SphereColliderTypedVarIn != null;
			if(cond == false)
			{
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(cond == boolVal)
			{
				// Only a collider that passed the null check gets here, so reading the property
				// does not dereference a null collider.
				rigidbodyOut.Value = SphereColliderTypedVarIn.rigidbody;
				
				ActivateTrigger();
				return;
			
			}
			
			
		}
		#endregion
	}
}
