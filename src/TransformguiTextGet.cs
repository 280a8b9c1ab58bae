/*
 * Obsolete block that outputs the guiText property of the Transform in TransformIn through
 * guitextOut, or routes to Error with a message when no Transform arrives.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
		using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("guiText", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get"), Obsolete]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of Transform")]
	public class TransformguiTextGet : LogicBlock {

		public Variable TransformIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name = "guiText")]
		public Variable guitextOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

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
				// The cast cannot fail here, since the check above has already confirmed the value
				// is a Transform that has not been destroyed.
				var comp = ((UnityEngine.Transform)TransformIn.Value);
				guitextOut.Value = comp.guiText;
				ActivateTrigger();
			}
		}
	}
}
