/*
 * Exposes a CapsuleCollider's animation component as a logic block. In takes the collider from
 * CapsuleColliderIn and copies its animation into animationOut, then fires the parameterless
 * trigger. If no collider is present, it writes a message to errorMessage and fires "Error"
 * instead.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks  {
[VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of CapsuleCollider")]
[VisualLogicBlockAttribute("animation",
                 "UnityEngine/CapsuleCollider",
                 ParentName = "[Inherited] CapsuleCollider Get")]
[System.ObsoleteAttribute]



public class CapsuleCollideranimationGet : LogicBlock {

 	public Variable CapsuleColliderIn;
	[ParameterAttribute( VariableType.OUTPUT, typeof(UnityEngine.Animation), Name="animation")]
 	public Variable animationOut;
	[ParameterAttribute( VariableType.OUTPUT, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute()]
	public void In( ) {

		bool bTrue = true;
		// The as cast turns any value that is not a CapsuleCollider, for example a BoxCollider,
		// into null, so such input takes the error path too.
		UnityEngine.CapsuleCollider CapsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
		bool bIsValid =  CapsuleCollider != null;
		if (!bIsValid) { 
		
			errorMessage.Value = "CapsuleCollider is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		if ( bIsValid == bTrue) {
		    // When the GameObject has no Animation component, null is written here and the block
		    // still fires its normal trigger.
		    animationOut.Value = CapsuleCollider.animation as UnityEngine.Animation;
			this.ActivateTrigger();
		}
	}

}

}
