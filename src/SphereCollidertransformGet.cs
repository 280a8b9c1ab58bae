/*
 * Outputs the transform of a SphereCollider on SphereColliderIn through transformOut, which its
 * parameter attribute declares as Transform. In sends a missing collider to Error with a message;
 * otherwise it writes the value and continues. The class is marked Obsolete, so references to it
 * raise a compiler warning.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of SphereCollider")]
	[Obsolete]
	[VisualLogicBlockAttribute("transform", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	public class SphereCollidertransformGet : LogicBlock {

		#region Parameters
		public Variable SphereColliderIn;
		[ParameterAttribute(VariableType.Output, typeof (Transform), Name = "transform")]
		public Variable transformOut;
		[ParameterAttribute(VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;
		#endregion

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

		}

		#region Entry Triggers
		[EntryTriggerAttribute]
		public void In() 
		{
			bool boolVal = true;

			var SphereColliderTypedVarIn = SphereColliderIn.Value as SphereCollider;
			
			bool cond = SphereColliderTypedVarIn != null;
			if(cond == false)
			{
				// The message is set before Error fires so its handlers can read it, and the
				// output is left as it was.
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(cond == boolVal)
			{
				transformOut.Value = SphereColliderTypedVarIn.transform;
				
				ActivateTrigger();
				return;
			
			}
			
			
		}
		#endregion
	}
}
