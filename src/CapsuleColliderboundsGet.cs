/*
 * Reads the world-space bounding box of a capsule collider into boundsOut. A value that is not a
 * CapsuleCollider, or a null one, fails the as-cast and goes to Error with a fixed message. On
 * success the block writes the output and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("bounds","UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Get")]
[VisualLogicBlockDescriptionAttribute("Return bounds (Bounds) property of CapsuleCollider")]
    	public class CapsuleColliderboundsGet : LogicBlock 
	{
		public Variable CapsuleColliderIn;
		public Variable boundsOut;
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
				errorMessage.Value = "CapsuleCollider is NULL";
				ActivateTrigger("Error");
			    return;
			}
			
			if (v__AreYouSure == v__IamSure)
			{
				
				// Bounds is a struct, so the output holds a copy that does not follow later moves
				// of the collider.
				boundsOut.Value = (UnityEngine.Bounds)v__CapsuleCollider.bounds;
				
		        ActivateTrigger();
				return;
			}
			
		}
		

    }
}
