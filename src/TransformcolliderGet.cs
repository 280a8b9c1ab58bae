/*
 * Obsolete getter that places the collider property of the connected Transform on colliderOut,
 * taking the Error branch when TransformIn holds null or a non-Transform object.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
		using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("collider", "UnityEngine/Transform", ParentName = "[Inherited] Transform Get"), Obsolete]
	[VisualLogicBlockDescription("Return collider (Collider) property of Transform")]
	public class TransformcolliderGet : LogicBlock {

		public Variable TransformIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
		public Variable colliderOut;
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
				// The property result is forwarded without a null check, so a null value still
				// leaves through the success trigger rather than Error.
				colliderOut.Value = comp.collider;
				ActivateTrigger();
			}
		}
	}
}
