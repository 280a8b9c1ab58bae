/*
 * Sets the radius of a SphereCollider on SphereColliderIn from radiusIn and forwards the collider
 * on SphereColliderOut. Unlike the inherited-property blocks, it is grouped under the parent name
 * "SphereCollider Set". A missing collider gives an error message and the Error trigger, with no
 * change.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("radius", "UnityEngine/SphereCollider", ParentName = "SphereCollider Set")]
	[VisualLogicBlockDescriptionAttribute("Sets radius (Single) property of SphereCollider")]
	public class SphereColliderradiusSet : LogicBlock {

		#region Parameters
		public Variable SphereColliderIn;
		public Variable radiusIn;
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
				// The Single cast throws when radiusIn holds nothing or a value that cannot be
				// cast, leaving the radius and SphereColliderOut as they were.
				SphereColliderTypedVarIn.radius = (Single) radiusIn.Value;
				
				SphereColliderOut.Value = SphereColliderTypedVarIn;
				ActivateTrigger();
				return;
			
			}
			
			
		}
		#endregion
	}
}
