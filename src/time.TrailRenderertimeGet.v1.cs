/*
 * Reads a TrailRenderer's time into a Single-typed timeOut and continues. A null, wrong-type or
 * destroyed renderer fails the overloaded != null test. The block then writes "TrailRenderer is
 * NULL", fires Error and returns, leaving timeOut as it was.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockDescription("Return time (Single) property of TrailRenderer")]
[VisualLogicBlock("time", "UnityEngine/TrailRenderer", ParentName = "TrailRenderer Get")]
public class TrailRenderertimeGet : LogicBlock
{
	public Variable TrailRendererIn;
		[Parameter(VariableType.Out, typeof(Single), Name = "time")]
		public Variable timeOut;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	[EntryTrigger]
	public void In() {
		
		// With argNonNull fixed at true, the early return covers every failed cast, so the guarded
		// read below runs only for a valid renderer.
		bool argNonNull = true;
		var instance = TrailRendererIn.Value as TrailRenderer;
		bool executedTest = instance != null;
		if(executedTest != argNonNull) {
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		if(executedTest == argNonNull) {
			timeOut.Value =  instance.time;
			ActivateTrigger();
		}
		
		
	}
}
}
