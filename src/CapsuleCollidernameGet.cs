/*
 * Returns the name of a CapsuleCollider through nameOut. In reads the collider from
 * CapsuleColliderIn, copies its name and fires the parameterless trigger. A null or non-collider
 * input instead writes "CapsuleCollider is NULL" to errorMessage and fires "Error".
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks  {
[VisualLogicBlockAttribute("name",
                 "UnityEngine/CapsuleCollider",
                 ParentName = "[Inherited] CapsuleCollider Get")]
[VisualLogicBlockDescriptionAttribute("Return name (String) property of CapsuleCollider")]

[System.ObsoleteAttribute]

public class CapsuleCollidernameGet : LogicBlock {

 	public Variable CapsuleColliderIn;
	[ParameterAttribute( VariableType.OUTPUT, typeof(string), Name="name")]
 	public Variable nameOut;
	[ParameterAttribute( VariableType.OUTPUT, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute()]
	public void In( ) {

		bool bTrue = true;
		// The as cast gives null for a value of any other type, for example a GameObject, so even
		// a GameObject that carries a capsule collider takes the error path.
		UnityEngine.CapsuleCollider CapsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
		bool bIsValid =  CapsuleCollider != null;
		if (!bIsValid) { 
		
			errorMessage.Value = "CapsuleCollider is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		if ( bIsValid == bTrue) {
		    // A component's name is the name of its GameObject in Unity, so this reads the owner's
		    // name, and the as string leaves the value unchanged.
		    nameOut.Value = CapsuleCollider.name as string;
			this.ActivateTrigger();
		}
	}

}

}
