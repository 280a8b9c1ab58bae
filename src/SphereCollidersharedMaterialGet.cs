/*
 * Reads sharedMaterial from a SphereCollider on SphereColliderIn into sharedmaterialOut.
 * OnInitializeDefaultData registers Exit and Error. In reports a missing collider through
 * errorMessage and Error; otherwise it copies the property and continues.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("sharedMaterial", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescriptionAttribute("Return sharedMaterial (PhysicMaterial) property of SphereCollider")]
	public class SphereCollidersharedMaterialGet : LogicBlock {

		#region Parameters
		public Variable SphereColliderIn;
		public Variable sharedmaterialOut;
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
			
			// The collider-typed comparison uses UnityEngine.Object's overloaded operator, so
			// destroyed colliders count as null too.
			bool cond = SphereColliderTypedVarIn != null;
			if(cond == false)
			{
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(cond == boolVal)
			{
				sharedmaterialOut.Value = SphereColliderTypedVarIn.sharedMaterial;
				
				// This fires after the output is set, so following blocks see the new value.
				ActivateTrigger();
				return;
			
			}
			
			
		}
		#endregion
	}
}
