/*
 * Copies the constantForce property of the supplied Transform to constantforceOut and continues on
 * the success trigger; a missing Transform instead sets errorMessage and fires Error. The block is
 * flagged Obsolete.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
		using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("constantForce", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get"), Obsolete]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Transform")]
	public class TransformconstantForceGet : LogicBlock {

		public Variable TransformIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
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
			// Because the as result is typed Transform, Unity's overloaded equality applies here,
			// so a destroyed Transform is treated like null as well.
			if (TransformIn.Value as UnityEngine.Transform == null) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else {
				var comp = ((UnityEngine.Transform)TransformIn.Value);
				constantforceOut.Value = comp.constantForce;
				ActivateTrigger();
			}
		}
	}
}
