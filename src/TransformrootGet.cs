/*
 * Outputs the topmost Transform of the incoming Transform's hierarchy on rootOut, or reports a
 * missing Transform through errorMessage and the Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("root", "UnityEngine/Transform", ParentName = "Transform Get")]
	[VisualLogicBlockDescription("Return root (Transform) property of Transform")]
	public class TransformrootGet : LogicBlock {

		public Variable TransformIn;
		public Variable rootOut;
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
				// A Transform without a parent is its own root; for A holding B holding C, passing
				// C yields A.
				rootOut.Value = comp.root;
				ActivateTrigger();
			}
		}
	}
}
