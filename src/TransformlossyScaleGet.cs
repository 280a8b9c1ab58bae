/*
 * Outputs the world-space scale of the incoming Transform on lossyscaleOut, taking the Error
 * branch with a message when TransformIn holds no Transform.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("lossyScale", "UnityEngine/Transform", ParentName = "Transform Get")]
	[VisualLogicBlockDescription("Return lossyScale (Vector3) property of Transform")]
	public class TransformlossyScaleGet : LogicBlock {

		public Variable TransformIn;
		public Variable lossyscaleOut;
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
				// Scale multiplies down the hierarchy: a parent scaled uniformly by 2 with a child
				// scaled by 3, with no rotation, gives a lossyScale of 6 on each axis.
				lossyscaleOut.Value = comp.lossyScale;
				ActivateTrigger();
			}
		}
	}
}
