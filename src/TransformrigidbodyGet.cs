/*
 * Copies the rigidbody property of the incoming Transform to rigidbodyOut and continues on the
 * success trigger. A null, destroyed or non-Transform input sets errorMessage and takes Error. The
 * block is marked obsolete.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
		using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("rigidbody", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get"), Obsolete]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Transform")]
	public class TransformrigidbodyGet : LogicBlock {

		public Variable TransformIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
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
				// The message is set before Error fires so that blocks on that branch can read the
				// reason.
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else {
				var comp = ((UnityEngine.Transform)TransformIn.Value);
				rigidbodyOut.Value = comp.rigidbody;
				ActivateTrigger();
			}
		}
	}
}
