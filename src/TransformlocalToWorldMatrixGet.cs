/*
 * Reads the matrix that maps the incoming Transform's local coordinates into world space and
 * publishes it on localtoworldmatrixOut, or reports a missing Transform through Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("localToWorldMatrix", "UnityEngine/Transform", ParentName = "Transform Get")]
	[VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of Transform")]
	public class TransformlocalToWorldMatrixGet : LogicBlock {

		public Variable TransformIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Matrix4x4), Name = "localToWorldMatrix")]
		public Variable localtoworldmatrixOut;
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
				// Matrix4x4 is a struct, so the stored value is a snapshot that does not follow
				// later moves. For an unrotated, unscaled Transform at (2,0,0), it maps local
				// (0,0,0) to world (2,0,0).
				localtoworldmatrixOut.Value = comp.localToWorldMatrix;
				ActivateTrigger();
			}
		}
	}
}
