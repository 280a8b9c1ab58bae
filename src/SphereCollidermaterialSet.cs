/*
 * Assigns materialIn to the material of a SphereCollider on SphereColliderIn and forwards that
 * collider on SphereColliderOut, which lets set blocks be chained. OnInitializeDefaultData
 * registers Exit and Error. When no collider is given, In sets errorMessage, fires Error and
 * leaves everything untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets material (PhysicMaterial) property of SphereCollider")]
	[VisualLogicBlockAttribute("material", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Set")]
	public class SphereCollidermaterialSet : LogicBlock {

		#region Parameters
		public Variable SphereColliderIn;
		public Variable materialIn;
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
				// The reference cast lets a null materialIn through to the setter, while an object
				// of another type makes the cast throw before any change.
				SphereColliderTypedVarIn.material = (PhysicMaterial) materialIn.Value;
				
				SphereColliderOut.Value = SphereColliderTypedVarIn;
				ActivateTrigger();
				return;
			
			}
			
			
		}
		#endregion
	}
}
