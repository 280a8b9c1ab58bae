/*
 * Outputs the enabled flag of a SphereCollider from SphereColliderIn on enabledOut, declared
 * Boolean. OnInitializeDefaultData registers Exit and Error. In routes a missing collider to Error
 * with a message; otherwise it writes the flag and continues.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("enabled", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescriptionAttribute("Return enabled (Boolean) property of SphereCollider")]
	public class SphereColliderenabledGet : LogicBlock {

		#region Parameters
		public Variable SphereColliderIn;
		[ParameterAttribute(VariableType.Output, typeof (Boolean), Name = "enabled")]
		public Variable enabledOut;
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
				// enabled is a bool, so the output holds the state at this moment and does not
				// follow later changes until In runs again.
				enabledOut.Value = SphereColliderTypedVarIn.enabled;
				
				ActivateTrigger();
				return;
			
			}
			
			
		}
		#endregion
	}
}
