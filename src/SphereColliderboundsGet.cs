/*
 * Copies the bounds of a SphereCollider from SphereColliderIn into boundsOut. In checks for a
 * collider first and, when it is absent, sets errorMessage and fires Error. Otherwise it assigns
 * the output before continuing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("bounds", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescriptionAttribute("Return bounds (Bounds) property of SphereCollider")]
	public class SphereColliderboundsGet : LogicBlock {

		#region Parameters
		public Variable SphereColliderIn;
		public Variable boundsOut;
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
				// The output is assigned before ActivateTrigger so any block run from that trigger
				// already reads the new value.
				boundsOut.Value = SphereColliderTypedVarIn.bounds;
				
				ActivateTrigger();
				return;
			
			}
			
			
		}
		#endregion
	}
}
