/*
 * Reads isPartOfStaticBatch from a TrailRenderer into a Boolean-typed output. The output's display
 * name comes from its Parameter attribute. The block is grouped under the inherited-members menu.
 * A null, wrong-type or destroyed renderer fails the overloaded != null test. The block then sets
 * a fixed message, fires Error and returns without writing the result.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockDescription("Return isPartOfStaticBatch (Boolean) property of TrailRenderer")]
[VisualLogicBlock("isPartOfStaticBatch", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
public class TrailRendererisPartOfStaticBatchGet : LogicBlock
{
	public Variable TrailRendererIn;
		[Parameter(VariableType.Out, typeof(Boolean), Name = "isPartOfStaticBatch")]
		public Variable ispartofstaticbatchOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	[EntryTrigger]
	public void In() {
		
		// The first comparison returns on a failed cast, so the guarded read below runs only with
		// a live renderer.
		bool argNonNull = true;
		var instance = TrailRendererIn.Value as TrailRenderer;
		bool executedTest = instance != null;
		if(executedTest != argNonNull) {
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		if(executedTest == argNonNull) {
			// The value is boxed into the output at the moment of the read and does not track
			// later batching changes.
			ispartofstaticbatchOut.Value =  instance.isPartOfStaticBatch;
			ActivateTrigger();
		}
		
		
	}
}
}
