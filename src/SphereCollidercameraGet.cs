/*
 * Publishes the camera value of a SphereCollider on SphereColliderIn through cameraOut, after
 * OnInitializeDefaultData has registered the Exit and Error triggers. The class carries Obsolete,
 * so code that references it gets a compiler warning.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of SphereCollider")]
	[VisualLogicBlockAttribute("camera", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	public class SphereCollidercameraGet : LogicBlock {

		#region Parameters
		public Variable SphereColliderIn;
		public Variable cameraOut;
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
				// The message is stored before Error fires, so handlers on that trigger can read
				// it.
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Only a true cond reaches here, since the false case returned above.
			if(cond == boolVal)
			{
				cameraOut.Value = SphereColliderTypedVarIn.camera;
				
				ActivateTrigger();
				return;
			
			}
			
			
		}
		#endregion
	}
}
