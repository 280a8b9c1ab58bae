/*
 * Outputs the GameObject that owns a CapsuleCollider. In pulls the collider from CapsuleColliderIn
 * and writes its gameObject to gameobjectOut before firing the parameterless trigger, or sets
 * errorMessage and fires "Error" when the collider is missing.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks  {
[VisualLogicBlockAttribute("gameObject",
                 "UnityEngine/CapsuleCollider",
                 ParentName = "[Inherited] CapsuleCollider Get")]

[System.ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of CapsuleCollider")]



public class CapsuleCollidergameObjectGet : LogicBlock {

 	public Variable CapsuleColliderIn;
	[ParameterAttribute( VariableType.OUTPUT, typeof(UnityEngine.GameObject), Name="gameObject")]
 	public Variable gameobjectOut;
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
		// Comparing with != uses Unity's overloaded operator, so a destroyed collider compares
		// equal to null and is reported as "CapsuleCollider is NULL".
		bool bIsValid =  CapsuleCollider != null;
		if (!bIsValid) { 
		
			errorMessage.Value = "CapsuleCollider is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		if ( bIsValid == bTrue) {
		    // For a live component, this is the GameObject it is attached to, and the cast to
		    // GameObject leaves that reference unchanged.
		    gameobjectOut.Value = CapsuleCollider.gameObject as UnityEngine.GameObject;
			this.ActivateTrigger();
		}
	}

}

}
