/*
 * Obsolete getter block that copies the camera property of the Transform in TransformIn into
 * cameraOut, branching to Error when no Transform is present.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
		using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("camera", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get"), Obsolete]
	[VisualLogicBlockDescription("Return camera (Camera) property of Transform")]
	public class TransformcameraGet : LogicBlock {

		public Variable TransformIn;
		public Variable cameraOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two outgoing triggers; the name Error must match the string passed to
		/// ActivateTrigger in In.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			if (TransformIn.Value as UnityEngine.Transform == null) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else {
				var comp = ((UnityEngine.Transform)TransformIn.Value);
				cameraOut.Value = comp.camera;
				ActivateTrigger();
			}
		}
	}
}
