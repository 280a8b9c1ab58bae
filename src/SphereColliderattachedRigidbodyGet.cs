/*
 * Fetches the attachedRigidbody of a SphereCollider on SphereColliderIn and writes it to
 * attachedrigidbodyOut. After OnInitializeDefaultData registers Exit and Error, each call to In
 * does one of two things. It reports a missing collider through errorMessage and Error, or it
 * copies the property and continues along the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("attachedRigidbody", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescriptionAttribute("Return attachedRigidbody (Rigidbody) property of SphereCollider")]
	public class SphereColliderattachedRigidbodyGet : LogicBlock {

		#region Parameters
		public Variable SphereColliderIn;
		public Variable attachedrigidbodyOut;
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
			
			// Because the variable is typed SphereCollider, this uses UnityEngine.Object's
			// overloaded comparison, so a destroyed collider also counts as null here.
			bool cond = SphereColliderTypedVarIn != null;
			if(cond == false)
			{
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(cond == boolVal)
			{
				attachedrigidbodyOut.Value = SphereColliderTypedVarIn.attachedRigidbody;
				
				ActivateTrigger();
				return;
			
			}
			
			
		}
		#endregion
	}
}
