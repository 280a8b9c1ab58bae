/*
 * Reads the audio source of a CapsuleCollider from CapsuleColliderIn and passes it to audioOut
 * before firing the parameterless trigger. A missing collider produces an error message and the
 * "Error" trigger instead.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks  {
[System.ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of CapsuleCollider")]
[VisualLogicBlockAttribute("audio",
                 "UnityEngine/CapsuleCollider",
                 ParentName = "[Inherited] CapsuleCollider Get")]



public class CapsuleCollideraudioGet : LogicBlock {

 	public Variable CapsuleColliderIn;
	[ParameterAttribute( VariableType.OUTPUT, typeof(UnityEngine.AudioSource), Name="audio")]
 	public Variable audioOut;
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
		// Unity overloads != for its objects, so a collider that has been destroyed also counts as
		// null here and goes down the error path.
		bool bIsValid =  CapsuleCollider != null;
		if (!bIsValid) { 
		
			errorMessage.Value = "CapsuleCollider is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		if ( bIsValid == bTrue) {
		    // A null AudioSource is a valid result here and does not raise "Error".
		    audioOut.Value = CapsuleCollider.audio as UnityEngine.AudioSource;
			this.ActivateTrigger();
		}
	}

}

}
