/*
 * Reads constantForce from a SphereCollider on SphereColliderIn and stores it in constantforceOut,
 * which its parameter attribute types as ConstantForce. In sends errorMessage and Error when the
 * input holds no SphereCollider; otherwise it sets the output and continues. The class is marked
 * Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("constantForce", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of SphereCollider")]
	public class SphereColliderconstantForceGet : LogicBlock {

		#region Parameters
		public Variable SphereColliderIn;
		[ParameterAttribute(VariableType.Output, typeof (ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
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

			// A null input and an object of another type both give null here, and both end on the
			// Error path below.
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
				constantforceOut.Value = SphereColliderTypedVarIn.constantForce;
				
				ActivateTrigger();
				return;
			
			}
			
			
		}
		#endregion
	}
}
