/*
 * Reports whether a capsule collider component is enabled through enabledOut, which is declared as
 * a bool output parameter. A missing collider sets errorMessage and fires Error, leaving
 * enabledOut unchanged.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return enabled (Boolean) property of CapsuleCollider")]
[VisualLogicBlockAttribute("enabled","UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
	public class CapsuleColliderenabledGet : LogicBlock 
	{
		public Variable CapsuleColliderIn;
        [ParameterAttribute(VariableType.Out,typeof(bool), Name = "enabled" )]public Variable enabledOut;
        [ParameterAttribute(VariableType.Out,typeof(string),Name = "Error Message" )]public Variable errorMessage;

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
			
			var v__AreYouSure = (v__CapsuleCollider != null);
			
			if (v__AreYouSure != v__IamSure)
			{
				// The message is written before the trigger fires, so blocks reached from Error
				// can already read it.
				errorMessage.Value = "CapsuleCollider is NULL";
			    ActivateTrigger("Error");
				return;
			}
			
			if (v__AreYouSure == v__IamSure)
			{
				
				// This reflects only the component's own flag, not whether its GameObject is
				// active.
				enabledOut.Value = v__CapsuleCollider.enabled;
				
		        ActivateTrigger();
				return;
			}
			
		}
		

    }
}
