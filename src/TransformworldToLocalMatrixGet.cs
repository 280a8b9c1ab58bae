/*
 * Publishes on worldtolocalmatrixOut the matrix that converts world-space points into the incoming
 * Transform's local space, or routes to Error with a message when no Transform is supplied.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("worldToLocalMatrix", "UnityEngine/Transform", ParentName = "Transform Get")]
	[VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of Transform")]
	public class TransformworldToLocalMatrixGet : LogicBlock {

		public Variable TransformIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Matrix4x4), Name = "worldToLocalMatrix")]
		public Variable worldtolocalmatrixOut;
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
				// This is the inverse of localToWorldMatrix: for an unrotated, unscaled Transform
				// at (2,0,0), world point (2,0,0) maps to local (0,0,0). As a struct, the stored
				// matrix is a snapshot.
				worldtolocalmatrixOut.Value = comp.worldToLocalMatrix;
				ActivateTrigger();
			}
		}
	}
}
