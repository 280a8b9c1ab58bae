/*
 * Reads isTrigger from a SphereCollider on SphereColliderIn and puts it on istriggerOut.
 * OnInitializeDefaultData registers Exit and Error. In reports a missing collider on Error with a
 * message; otherwise it copies the flag and continues on the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("isTrigger", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescriptionAttribute("Return isTrigger (Boolean) property of SphereCollider")]
	public class SphereColliderisTriggerGet : LogicBlock {

		#region Parameters
		public Variable SphereColliderIn;
		public Variable istriggerOut;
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
			// Each early return keeps exactly one trigger firing per call: Error here, or the
			// parameterless ActivateTrigger below.
			if(cond == false)
			{
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(cond == boolVal)
			{
				istriggerOut.Value = SphereColliderTypedVarIn.isTrigger;
				
				ActivateTrigger();
				return;
			
			}
			
			
		}
		#endregion
	}
}
