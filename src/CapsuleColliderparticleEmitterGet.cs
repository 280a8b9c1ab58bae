/*
 * Copies the ParticleEmitter of a CapsuleCollider to particleemitterOut and fires the
 * parameterless trigger. A missing collider is handled first: the block sets errorMessage, fires
 * "Error" and leaves particleemitterOut untouched.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks  {
[VisualLogicBlockAttribute("particleEmitter",
                 "UnityEngine/CapsuleCollider",
                 ParentName = "[Inherited] CapsuleCollider Get")]

[System.ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of CapsuleCollider")]



public class CapsuleColliderparticleEmitterGet : LogicBlock {

 	public Variable CapsuleColliderIn;
	[ParameterAttribute( VariableType.OUTPUT, typeof(UnityEngine.ParticleEmitter), Name="particleEmitter")]
 	public Variable particleemitterOut;
	[ParameterAttribute( VariableType.OUTPUT, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute()]
	public void In( ) {

		bool bTrue = true;
		// With a value of any other type, for example a string, the as cast gives null instead of
		// throwing, so the error path handles it.
		UnityEngine.CapsuleCollider CapsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
		bool bIsValid =  CapsuleCollider != null;
		if (!bIsValid) { 
		
			errorMessage.Value = "CapsuleCollider is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		if ( bIsValid == bTrue) {
		    // At this point bIsValid is true, since the null case has returned. An object without
		    // a ParticleEmitter gives null here.
		    particleemitterOut.Value = CapsuleCollider.particleEmitter as UnityEngine.ParticleEmitter;
			this.ActivateTrigger();
		}
	}

}

}
