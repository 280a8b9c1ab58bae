/*
 * Reads the GUITexture of a CapsuleCollider into guitextureOut. In first turns CapsuleColliderIn
 * into a collider; if it gets null, it sets errorMessage and fires "Error", and otherwise it fires
 * the parameterless trigger after the copy.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks  {
[System.ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of CapsuleCollider")]
[VisualLogicBlockAttribute("guiTexture",
                 "UnityEngine/CapsuleCollider",
                 ParentName = "[Inherited] CapsuleCollider Get")]



public class CapsuleColliderguiTextureGet : LogicBlock {

 	public Variable CapsuleColliderIn;
	[ParameterAttribute( VariableType.OUTPUT, typeof(UnityEngine.GUITexture), Name="guiTexture")]
 	public Variable guitextureOut;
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
		bool bIsValid =  CapsuleCollider != null;
		// Both errorMessage and the trigger are set before the return, so a block listening on
		// "Error" can read the message immediately.
		if (!bIsValid) { 
		
			errorMessage.Value = "CapsuleCollider is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		if ( bIsValid == bTrue) {
		    // Null is a normal result when the GameObject has no GUITexture component.
		    guitextureOut.Value = CapsuleCollider.guiTexture as UnityEngine.GUITexture;
			this.ActivateTrigger();
		}
	}

}

}
