/*
 * Returns the PhysicMaterial that a capsule collider shares with others through sharedmaterialOut.
 * When no usable collider arrives, it fires Error with a fixed message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return sharedMaterial (PhysicMaterial) property of CapsuleCollider")]
[VisualLogicBlockAttribute("sharedMaterial","UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
	public class CapsuleCollidersharedMaterialGet : LogicBlock 
	{
		public Variable CapsuleColliderIn;
		public Variable sharedmaterialOut;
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
			
			// The output stays at its previous value on this branch because only errorMessage is
			// written.
			if (v__AreYouSure != v__IamSure)
			{
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
			    return;
			}
			
			if (v__AreYouSure == v__IamSure)
			{
				
				// Unlike material, reading sharedMaterial creates no per-collider copy, so editing
				// the result changes every collider that uses that asset.
				sharedmaterialOut.Value = (UnityEngine.PhysicMaterial)v__CapsuleCollider.sharedMaterial;
				
		        ActivateTrigger();
				return;
			}
			
		}
		

    }
}
