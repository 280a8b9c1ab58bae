/*
 * Sets isTrigger on a SphereCollider from SphereColliderIn to the isTriggerIn value and hands the
 * collider on through SphereColliderOut. OnInitializeDefaultData registers Exit and Error. A
 * missing collider leads to an error message and the Error trigger, with nothing changed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("isTrigger", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Set")]
	[VisualLogicBlockDescriptionAttribute("Sets isTrigger (Boolean) property of SphereCollider")]
	public class SphereColliderisTriggerSet : LogicBlock {

		#region Parameters
		public Variable SphereColliderIn;
		public Variable isTriggerIn;
		public Variable SphereColliderOut;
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
				// The Boolean cast throws when isTriggerIn is empty or not convertible, so the
				// collider is left unchanged and SphereColliderOut is not written.
				SphereColliderTypedVarIn.isTrigger = (Boolean) isTriggerIn.Value;
				
				SphereColliderOut.Value = SphereColliderTypedVarIn;
				ActivateTrigger();
				return;
			
			}
			
			
		}
		#endregion
	}
}
