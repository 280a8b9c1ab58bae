/*
 * Forwards the HingeJoint found alongside a CapsuleCollider to hingejointOut and fires the
 * parameterless trigger. If the input does not hold a live CapsuleCollider, the block reports
 * through errorMessage and the "Error" trigger.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks  {
[System.ObsoleteAttribute]
[VisualLogicBlockAttribute("hingeJoint",
                 "UnityEngine/CapsuleCollider",
                 ParentName = "[Inherited] CapsuleCollider Get")]
[VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of CapsuleCollider")]



public class CapsuleColliderhingeJointGet : LogicBlock {

 	public Variable CapsuleColliderIn;
	[ParameterAttribute( VariableType.OUTPUT, typeof(UnityEngine.HingeJoint), Name="hingeJoint")]
 	public Variable hingejointOut;
	[ParameterAttribute( VariableType.OUTPUT, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTriggerAttribute()]
	public void In( ) {

		bool bTrue = true;
		// Input of any other type, such as a Rigidbody, becomes null through the as cast and is
		// reported with the same NULL message.
		UnityEngine.CapsuleCollider CapsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
		bool bIsValid =  CapsuleCollider != null;
		if (!bIsValid) { 
		
			errorMessage.Value = "CapsuleCollider is NULL";
			this.ActivateTrigger("Error");
			return;
		}

		if ( bIsValid == bTrue) {
		    // A missing HingeJoint yields null here, and that does not count as an error.
		    hingejointOut.Value = CapsuleCollider.hingeJoint as UnityEngine.HingeJoint;
			this.ActivateTrigger();
		}
	}

}

}
