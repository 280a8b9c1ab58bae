/*
 * Reads hingeJoint from the Transform held in TransformIn and writes it to hingejointOut. With no
 * Transform present, the block sets an error message and leaves through Error. The Obsolete
 * attribute marks it as deprecated.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
		using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("hingeJoint", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get"), Obsolete]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Transform")]
	public class TransformhingeJointGet : LogicBlock {

		public Variable TransformIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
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
				// hingejointOut is left untouched on this path, so it keeps whatever an earlier
				// run stored.
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else {
				var comp = ((UnityEngine.Transform)TransformIn.Value);
				hingejointOut.Value = comp.hingeJoint;
				ActivateTrigger();
			}
		}
	}
}
