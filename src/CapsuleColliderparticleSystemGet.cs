/*
 * Publishes the ParticleSystem of a CapsuleCollider's object through particlesystemOut, then fires
 * the parameterless trigger. In checks the collider taken from CapsuleColliderIn first; when that
 * check fails, it sets errorMessage and fires "Error" instead.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks  {
[VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of CapsuleCollider")]
[VisualLogicBlockAttribute("particleSystem",
                 "UnityEngine/CapsuleCollider",
                 ParentName = "[Inherited] CapsuleCollider Get")]



public class CapsuleColliderparticleSystemGet : LogicBlock {

 	public Variable CapsuleColliderIn;
	[ParameterAttribute( VariableType.OUTPUT, typeof(UnityEngine.ParticleSystem), Name="particleSystem")]
 	public Variable particlesystemOut;
	[ParameterAttribute( VariableType.OUTPUT, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute()]
	public void In( ) {

		bool bTrue = true;
		// A value that is not a CapsuleCollider becomes null here, so the block reports it as a
		// NULL collider.
		UnityEngine.CapsuleCollider CapsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
		bool bIsValid =  CapsuleCollider != null;
		if (!bIsValid) { 
		
			errorMessage.Value = "CapsuleCollider is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		if ( bIsValid == bTrue) {
		    // A null ParticleSystem is passed through as a normal result.
		    particlesystemOut.Value = CapsuleCollider.particleSystem as UnityEngine.ParticleSystem;
			this.ActivateTrigger();
		}
	}

}

}
