/*
 * Fetches the Light next to a CapsuleCollider and writes it to lightOut before firing the
 * parameterless trigger. A missing collider is reported through errorMessage and the "Error"
 * trigger, and in that case lightOut is not written.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks  {
[System.ObsoleteAttribute]
[VisualLogicBlockAttribute("light",
                 "UnityEngine/CapsuleCollider",
                 ParentName = "[Inherited] CapsuleCollider Get")]
[VisualLogicBlockDescriptionAttribute("Return light (Light) property of CapsuleCollider")]



public class CapsuleColliderlightGet : LogicBlock {

 	public Variable CapsuleColliderIn;
	[ParameterAttribute( VariableType.OUTPUT, typeof(UnityEngine.Light), Name="light")]
 	public Variable lightOut;
	[ParameterAttribute( VariableType.OUTPUT, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		// "Error" must match the literal that In passes to ActivateTrigger on the null path.
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute()]
	public void In( ) {

		bool bTrue = true;
		UnityEngine.CapsuleCollider CapsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
		// A collider that has been destroyed also fails this check, because Unity's != treats it
		// as null.
		bool bIsValid =  CapsuleCollider != null;
		if (!bIsValid) { 
		
			errorMessage.Value = "CapsuleCollider is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		if ( bIsValid == bTrue) {
		    // When the object has no Light, null is written and the success trigger still fires.
		    lightOut.Value = CapsuleCollider.light as UnityEngine.Light;
			this.ActivateTrigger();
		}
	}

}

}
