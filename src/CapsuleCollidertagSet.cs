/*
 * Sets the tag of a CapsuleCollider's object from tagIn, then forwards the same collider through
 * CapsuleColliderOut and fires the parameterless trigger. Without a live collider, the block
 * writes errorMessage and fires "Error", and no tag is changed.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks  {
[VisualLogicBlockAttribute("tag",
                 "UnityEngine/CapsuleCollider",
                 ParentName = "[Inherited] CapsuleCollider Set")]
[System.ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute("Sets tag (String) property of CapsuleCollider")]



public class CapsuleCollidertagSet : LogicBlock {

 	public Variable CapsuleColliderIn;
	
	[ParameterAttribute( VariableType.INPUT, typeof(string), Name="tag")]
	public Variable tagIn;	
 	/// <summary>
 	/// This output carries the same collider that was tagged, so later blocks can keep working on
 	/// it.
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
		    // This is a hard cast: a tagIn value that is not a string throws InvalidCastException,
		    // while null passes through the cast.
		    CapsuleCollider.tag = (string) tagIn.Value;
			// The output is assigned after the tag change, so any block that reads it sees the new
			// tag.
			CapsuleColliderOut.Value = CapsuleCollider;
			this.ActivateTrigger();
		}
	}

}

}
