/*
 * Assigns a new parent to the Transform in TransformIn, using the Transform in parentIn, then
 * passes the reparented Transform on through TransformOut so later blocks can keep working with
 * it.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("parent", "UnityEngine/Transform", ParentName = "Transform Set")]
	[VisualLogicBlockDescription("Sets parent (Transform) property of Transform")]
	public class TransformparentSet : LogicBlock {

		public Variable TransformIn;
		public Variable parentIn;
		public Variable TransformOut;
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
				// A null parentIn detaches the Transform to the scene root. A parentIn value of
				// another type makes this cast throw InvalidCastException.
				comp.parent = (UnityEngine.Transform)parentIn.Value;
				TransformOut.Value = comp;
				ActivateTrigger();
			}
		}
	}
}
