/*
 * Obsolete getter that forwards the light property of the incoming Transform to lightOut,
 * switching to the Error trigger with a message when TransformIn has no Transform.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
		using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("light", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get"), Obsolete]
	[VisualLogicBlockDescription("Return light (Light) property of Transform")]
	public class TransformlightGet : LogicBlock {

		public Variable TransformIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Light), Name = "light")]
		public Variable lightOut;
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
				var comp = ((UnityEngine.Transform)TransformIn.Value);
				// Whatever light returns, null included, is written and followed by the success
				// trigger; only a missing Transform reaches Error.
				lightOut.Value = comp.light;
				ActivateTrigger();
			}
		}
	}
}
