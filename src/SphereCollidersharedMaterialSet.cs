/*
 * Sets sharedMaterial on a SphereCollider from SphereColliderIn to sharedMaterialIn and forwards
 * the same collider on SphereColliderOut for chaining. OnInitializeDefaultData registers Exit and
 * Error. Without a collider, In sets errorMessage, fires Error and changes nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("sharedMaterial", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Set")]
	[VisualLogicBlockDescriptionAttribute("Sets sharedMaterial (PhysicMaterial) property of SphereCollider")]
	public class SphereCollidersharedMaterialSet : LogicBlock {

		#region Parameters
		public Variable SphereColliderIn;
		public Variable sharedMaterialIn;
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
				// A null sharedMaterialIn passes the reference cast and is assigned. An object of
				// another type makes the cast throw, so the collider and SphereColliderOut stay
				// unchanged.
				SphereColliderTypedVarIn.sharedMaterial = (PhysicMaterial) sharedMaterialIn.Value;
				
				SphereColliderOut.Value = SphereColliderTypedVarIn;
				ActivateTrigger();
				return;
			
			}
			
			
		}
		#endregion
	}
}
