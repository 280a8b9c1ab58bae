/*
 * Reads a TrailRenderer's endWidth into endwidthOut and fires the parameterless trigger. An input
 * that is null, of another type or a destroyed Unity object fails the != null test. That case
 * writes "TrailRenderer is NULL" to errorMessage, fires Error and returns early.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockDescription("Return endWidth (Single) property of TrailRenderer")]
[VisualLogicBlock("endWidth", "UnityEngine/TrailRenderer", ParentName = "TrailRenderer Get")]
public class TrailRendererendWidthGet : LogicBlock
{
	public Variable TrailRendererIn;
		public Variable endwidthOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	[EntryTrigger]
	public void In() {
		
		// Because argNonNull is fixed at true, execution reaching the second test means the cast
		// succeeded.
		bool argNonNull = true;
		var instance = TrailRendererIn.Value as TrailRenderer;
		bool executedTest = instance != null;
		if(executedTest != argNonNull) {
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		if(executedTest == argNonNull) {
			endwidthOut.Value =  instance.endWidth;
			ActivateTrigger();
		}
		
		
	}
}
}
