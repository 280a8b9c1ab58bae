/*
 * Writes the enabledIn value into the enabled flag of a SphereCollider on SphereColliderIn. It
 * then passes the same collider on through SphereColliderOut so further blocks can keep working on
 * it. When no collider is present, In sets errorMessage, fires Error and changes nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("enabled", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Set")]
	[VisualLogicBlockDescriptionAttribute("Sets enabled (Boolean) property of SphereCollider")]
	public class SphereColliderenabledSet : LogicBlock {

		#region Parameters
		public Variable SphereColliderIn;
		[ParameterAttribute(VariableType.Input, typeof (Boolean), Name = "enabled")]
		public Variable enabledIn;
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
				// The Boolean cast throws if enabledIn holds nothing or a value that does not
				// convert, and it does so before the collider is changed.
				SphereColliderTypedVarIn.enabled = (Boolean) enabledIn.Value;
				
				SphereColliderOut.Value = SphereColliderTypedVarIn;
				ActivateTrigger();
				return;
			
			}
			
			
		}
		#endregion
	}
}
