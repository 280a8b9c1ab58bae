/*
 * Reads how many children the incoming Transform has and writes that integer to childcountOut, or
 * reports a missing Transform through errorMessage and the Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlock("childCount", "UnityEngine/Transform", ParentName = "Transform Get")]
	[VisualLogicBlockDescription("Return childCount (Int32) property of Transform")]
	public class TransformchildCountGet : LogicBlock {

		public Variable TransformIn;
		public Variable childcountOut;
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
				// Only direct children count: a Transform with two children, one of which has
				// three children of its own, yields 2.
				childcountOut.Value = comp.childCount;
				ActivateTrigger();
			}
		}
	}
}
