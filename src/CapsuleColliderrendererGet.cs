/*
 * Reads the Renderer of a CapsuleCollider's object into rendererOut and fires the parameterless
 * trigger. When CapsuleColliderIn holds no live collider, the block reports "CapsuleCollider is
 * NULL" and fires "Error".
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks  {
[VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of CapsuleCollider")]
[VisualLogicBlockAttribute("renderer",
                 "UnityEngine/CapsuleCollider",
                 ParentName = "[Inherited] CapsuleCollider Get")]

[System.ObsoleteAttribute]



public class CapsuleColliderrendererGet : LogicBlock {

 	public Variable CapsuleColliderIn;
	[ParameterAttribute( VariableType.OUTPUT, typeof(UnityEngine.Renderer), Name="renderer")]
 	public Variable rendererOut;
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
		// Unity's overloaded != also reports a destroyed collider as null, so it cannot reach the
		// property read below.
		bool bIsValid =  CapsuleCollider != null;
		if (!bIsValid) { 
		
			errorMessage.Value = "CapsuleCollider is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		if ( bIsValid == bTrue) {
		    // If the object has no Renderer, null is written and the success trigger still fires.
		    rendererOut.Value = CapsuleCollider.renderer as UnityEngine.Renderer;
			this.ActivateTrigger();
		}
	}

}

}
