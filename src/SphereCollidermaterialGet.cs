/*
 * Reads the material of a SphereCollider on SphereColliderIn into materialOut.
 * OnInitializeDefaultData registers Exit and Error. In reports a missing collider through
 * errorMessage and Error; otherwise it writes the property and continues.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return material (PhysicMaterial) property of SphereCollider")]
	[VisualLogicBlockAttribute("material", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	public class SphereCollidermaterialGet : LogicBlock {

		#region Parameters
		public Variable SphereColliderIn;
		public Variable materialOut;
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
				// Setting the message first lets handlers on Error read it.
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(cond == boolVal)
			{
				// The value is written before the trigger fires so the next block can read it.
				materialOut.Value = SphereColliderTypedVarIn.material;
				
				ActivateTrigger();
				return;
			
			}
			
			
		}
		#endregion
	}
}
