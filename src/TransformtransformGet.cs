/*
 * Obsolete getter that reads the transform property of the Transform in TransformIn and writes it
 * to transformOut, reporting a missing Transform through Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
		using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("transform", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get"), Obsolete]
	[VisualLogicBlockDescription("Return transform (Transform) property of Transform")]
	public class TransformtransformGet : LogicBlock {

		public Variable TransformIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name = "transform")]
		public Variable transformOut;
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
				// A Transform's transform property is the component itself, so transformOut
				// receives the same object that arrived on TransformIn.
				transformOut.Value = comp.transform;
				ActivateTrigger();
			}
		}
	}
}
