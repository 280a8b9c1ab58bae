/*
 * Forwards the collider property of a CapsuleCollider read from CapsuleColliderIn to colliderOut,
 * then fires the parameterless trigger. When the input holds no CapsuleCollider, it sets
 * errorMessage and fires "Error".
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks  {
[VisualLogicBlockAttribute("collider",
                 "UnityEngine/CapsuleCollider",
                 ParentName = "[Inherited] CapsuleCollider Get")]
[System.ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of CapsuleCollider")]



public class CapsuleCollidercolliderGet : LogicBlock {

 	public Variable CapsuleColliderIn;
	[ParameterAttribute( VariableType.OUTPUT, typeof(UnityEngine.Collider), Name="collider")]
 	public Variable colliderOut;
	[ParameterAttribute( VariableType.OUTPUT, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute()]
	public void In( ) {

		bool bTrue = true;
		UnityEngine.CapsuleCollider CapsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
		// This is false both for a null input and for an input of another type, because the as
		// cast on the line above yields null in each case.
		bool bIsValid =  CapsuleCollider != null;
		if (!bIsValid) { 
		
			errorMessage.Value = "CapsuleCollider is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		if ( bIsValid == bTrue) {
		    // The value is passed on unchanged, and that includes null.
		    colliderOut.Value = CapsuleCollider.collider as UnityEngine.Collider;
			this.ActivateTrigger();
		}
	}

}

}
