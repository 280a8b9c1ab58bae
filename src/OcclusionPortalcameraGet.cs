/*
 * Reads the camera property of the portal on the OcclusionPortal input into cameraOut and
 * continues through ActivateTrigger(); with no usable portal it sets errorMessage and fires Error,
 * leaving cameraOut untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("camera", ParentName = "[Inherited] OcclusionPortal Get", Path = "UnityEngine/OcclusionPortal")]
	[VisualLogicBlockDescription(@"Return camera (Camera) property of OcclusionPortal")]
	[Obsolete]

	public class OcclusionPortalcameraGet : LogicBlock {
		[Parameter(VariableType.Input, typeof(OcclusionPortal), Name = "OcclusionPortal")]
		public Variable OcclusionPortalIn;

		public Variable cameraOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			bool checkResult = true;
			// The as cast gives null both for an empty input and for a value of another type, so
			// each of those cases reaches the Error branch.
			var OcclusionPortal = OcclusionPortalIn.Value as OcclusionPortal;
			bool result = OcclusionPortal != null;
			
			if (!result)
			{
				this.errorMessage.Value = "OcclusionPortal is NULL";
				ActivateTrigger("Error");
			}
			else if (result == checkResult)
			{
				this.cameraOut.Value = OcclusionPortal.camera;
				ActivateTrigger();
			}
		}
	}
}
