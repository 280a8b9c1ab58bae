/*
 * Assigns a boolean to a TrailRenderer's autodestruct property and forwards the same renderer
 * through TrailRendererOut, so further set blocks can be chained. A null, wrong-type or destroyed
 * renderer fails the null check and fires Error without touching either output.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("autodestruct", "UnityEngine/TrailRenderer", ParentName = "TrailRenderer Set")]
[VisualLogicBlockDescription("Sets autodestruct (Boolean) property of TrailRenderer")]
public class TrailRendererautodestructSet : LogicBlock
{
	public Variable TrailRendererIn;
		public Variable autodestructIn;
		public Variable TrailRendererOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	[EntryTrigger]
	public void In() {
		
		bool argNonNull = true;
		var instance = TrailRendererIn.Value as TrailRenderer;
		bool executedTest = instance != null;
		if(executedTest != argNonNull) {
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		if(executedTest == argNonNull) {
			// This is an unboxing cast: autodestructIn must hold a boxed bool. A null throws
			// NullReferenceException, and any other type throws InvalidCastException, both before
			// TrailRendererOut is set.
			instance.autodestruct = (Boolean)autodestructIn.Value;
			TrailRendererOut.Value = instance;
			ActivateTrigger();
		}
		
		
	}
}
}
