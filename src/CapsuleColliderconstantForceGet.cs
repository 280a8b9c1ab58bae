/*
 * Looks up the ConstantForce attached alongside a CapsuleCollider and publishes it through
 * constantforceOut. In checks the input first: without a collider it reports through errorMessage
 * and the "Error" trigger, otherwise it fires the parameterless trigger.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks  {
[VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of CapsuleCollider")]
[VisualLogicBlockAttribute("constantForce",
                 "UnityEngine/CapsuleCollider",
                 ParentName = "[Inherited] CapsuleCollider Get")]

[System.ObsoleteAttribute]



public class CapsuleColliderconstantForceGet : LogicBlock {

 	public Variable CapsuleColliderIn;
	[ParameterAttribute( VariableType.OUTPUT, typeof(UnityEngine.ConstantForce), Name="constantForce")]
 	public Variable constantforceOut;
	[ParameterAttribute( VariableType.OUTPUT, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	/// <summary>
	/// Both trigger names must stay registered, because In fires "Error" by this exact string, so
	/// renaming one means changing the other.
	/// </summary>
	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute()]
	public void In( ) {

		bool bTrue = true;
		UnityEngine.CapsuleCollider CapsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
		bool bIsValid =  CapsuleCollider != null;
		// The early return keeps the property read below from running on a null collider.
		if (!bIsValid) { 
		
			errorMessage.Value = "CapsuleCollider is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		if ( bIsValid == bTrue) {
		    // A GameObject without a ConstantForce gives null here, and the block still exits
		    // normally.
		    constantforceOut.Value = CapsuleCollider.constantForce as UnityEngine.ConstantForce;
			this.ActivateTrigger();
		}
	}

}

}
