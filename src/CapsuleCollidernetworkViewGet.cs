/*
 * Exposes the NetworkView attached alongside a CapsuleCollider through networkviewOut, then fires
 * the parameterless trigger. When CapsuleColliderIn does not yield a collider, the block writes an
 * error message and fires "Error".
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks  {
[System.ObsoleteAttribute]
[VisualLogicBlockAttribute("networkView",
                 "UnityEngine/CapsuleCollider",
                 ParentName = "[Inherited] CapsuleCollider Get")]
[VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of CapsuleCollider")]



public class CapsuleCollidernetworkViewGet : LogicBlock {

 	public Variable CapsuleColliderIn;
	[ParameterAttribute( VariableType.OUTPUT, typeof(UnityEngine.NetworkView), Name="networkView")]
 	public Variable networkviewOut;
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
		// Null input, input of another type and a destroyed collider all make this false, because
		// of the as cast and Unity's overloaded !=.
		bool bIsValid =  CapsuleCollider != null;
		if (!bIsValid) { 
		
			errorMessage.Value = "CapsuleCollider is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		if ( bIsValid == bTrue) {
		    // Null is written when the object has no NetworkView, and the normal trigger still
		    // fires.
		    networkviewOut.Value = CapsuleCollider.networkView as UnityEngine.NetworkView;
			this.ActivateTrigger();
		}
	}

}

}
