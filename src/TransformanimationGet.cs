/*
 * Reads the animation property from the Transform connected to TransformIn and publishes it on
 * animationOut, or reports an error when no usable Transform is supplied. It is marked obsolete
 * and listed under the inherited Transform getters.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
		using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("animation", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get"), Obsolete]
	[VisualLogicBlockDescription("Return animation (Animation) property of Transform")]
	public class TransformanimationGet : LogicBlock {

		public Variable TransformIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Animation), Name = "animation")]
		public Variable animationOut;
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
			// The as cast turns both null and non-Transform values into null, so either one takes
			// the Error path.
			if (TransformIn.Value as UnityEngine.Transform == null) {
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
			} else {
				var comp = ((UnityEngine.Transform)TransformIn.Value);
				animationOut.Value = comp.animation;
				ActivateTrigger();
			}
		}
	}
}
