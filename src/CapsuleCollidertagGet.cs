/*
 * Returns the tag of a CapsuleCollider through tagOut. In takes the collider from
 * CapsuleColliderIn, copies its tag and fires the parameterless trigger. An absent collider
 * instead sets errorMessage and fires "Error".
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks  {
[System.ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute("Return tag (String) property of CapsuleCollider")]
[VisualLogicBlockAttribute("tag",
                 "UnityEngine/CapsuleCollider",
                 ParentName = "[Inherited] CapsuleCollider Get")]



public class CapsuleCollidertagGet : LogicBlock {

 	public Variable CapsuleColliderIn;
	[ParameterAttribute( VariableType.OUTPUT, typeof(string), Name="tag")]
 	public Variable tagOut;
	[ParameterAttribute( VariableType.OUTPUT, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute()]
	public void In( ) {

		bool bTrue = true;
		// Any input of another type is turned into null by the as cast and gets the same message
		// as a truly null input.
		UnityEngine.CapsuleCollider CapsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
		bool bIsValid =  CapsuleCollider != null;
		if (!bIsValid) { 
		
			errorMessage.Value = "CapsuleCollider is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		if ( bIsValid == bTrue) {
		    // A component's tag is the tag of its GameObject in Unity, and the as string leaves
		    // the value unchanged.
		    tagOut.Value = CapsuleCollider.tag as string;
			this.ActivateTrigger();
		}
	}

}

}
