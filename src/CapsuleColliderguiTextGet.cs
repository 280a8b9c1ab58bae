/*
 * Publishes the GUIText component next to a CapsuleCollider through guitextOut, then fires the
 * parameterless trigger. A null or wrongly typed input leads to an error message and the "Error"
 * trigger instead.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks  {
[VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of CapsuleCollider")]

[System.ObsoleteAttribute]
[VisualLogicBlockAttribute("guiText",
                 "UnityEngine/CapsuleCollider",
                 ParentName = "[Inherited] CapsuleCollider Get")]



public class CapsuleColliderguiTextGet : LogicBlock {

 	public Variable CapsuleColliderIn;
	[ParameterAttribute( VariableType.OUTPUT, typeof(UnityEngine.GUIText), Name="guiText")]
 	public Variable guitextOut;
	[ParameterAttribute( VariableType.OUTPUT, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	/// <summary>
	/// These registrations supply both outlets of the block: the success trigger and the "Error"
	/// trigger that In fires by name.
	/// </summary>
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
		    // The branch condition holds whenever execution gets here, because the null case has
		    // already returned. A missing GUIText is passed on as null.
		    guitextOut.Value = CapsuleCollider.guiText as UnityEngine.GUIText;
			this.ActivateTrigger();
		}
	}

}

}
