/*
 * Copies the camera property of a capsule collider into cameraOut, or takes the Error branch with
 * a fixed message if the input is missing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
	[VisualLogicBlockAttribute("camera","UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
[VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of CapsuleCollider")]
	public class CapsuleCollidercameraGet : LogicBlock 
	{
		public Variable CapsuleColliderIn;
		public Variable cameraOut;
        [ParameterAttribute(VariableType.Out,typeof(string),Name = "Error Message" )]public Variable errorMessage;

		/// <summary>
		/// Both triggers are registered up front; In fires Error on a missing collider and the
		/// parameterless ActivateTrigger on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		    RegisterOutputTrigger("Error");
		}
		
		
		[EntryTriggerAttribute]
		public void In()
		{
		    var v__IamSure = true;
			var v__CapsuleCollider = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			
			// Unity's overloaded inequality also treats a destroyed collider as null, so it lands
			// in the failure branch too and cameraOut keeps its earlier value.
			var v__AreYouSure = (v__CapsuleCollider != null);
			
			if (v__AreYouSure != v__IamSure)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
			    return;
			}
			
			if (v__AreYouSure == v__IamSure)
			{
				
				cameraOut.Value = v__CapsuleCollider.camera;
				
		        ActivateTrigger();
				return;
			}
			
		}
		

    }
}
