/*
 * Renames the object that holds a CapsuleCollider. In checks the collider from CapsuleColliderIn
 * and assigns nameIn to its name, then passes the same collider on through CapsuleColliderOut and
 * fires the parameterless trigger. A missing collider goes to errorMessage and "Error" instead,
 * and nothing is renamed.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks  {
[System.ObsoleteAttribute]
[VisualLogicBlockAttribute("name",
                 "UnityEngine/CapsuleCollider",
                 ParentName = "[Inherited] CapsuleCollider Set")]
[VisualLogicBlockDescriptionAttribute("Sets name (String) property of CapsuleCollider")]



public class CapsuleCollidernameSet : LogicBlock {

 	public Variable CapsuleColliderIn;
	
	[ParameterAttribute( VariableType.INPUT, typeof(string), Name="name")]
	public Variable nameIn;	
 	/// <summary>
 	/// This output carries the collider just modified, so later blocks can keep working on it.
 	/// </summary>
 	public Variable CapsuleColliderOut;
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
		if (!bIsValid) { 
		
			errorMessage.Value = "CapsuleCollider is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		if ( bIsValid == bTrue) {
		    // This is a hard cast: a non-string value in nameIn throws InvalidCastException, while
		    // null passes through the cast.
		    CapsuleCollider.name = (string) nameIn.Value;
			// The output is set only after the rename, so downstream blocks see the new name.
			CapsuleColliderOut.Value = CapsuleCollider;
			this.ActivateTrigger();
		}
	}

}

}
