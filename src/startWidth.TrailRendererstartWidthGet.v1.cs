/*
 * Reads a TrailRenderer's startWidth into startwidthOut, then continues on the parameterless
 * trigger. If the input is not a live TrailRenderer (null, another type, or destroyed), the !=
 * null test fails. The block then writes a fixed error message, fires Error and returns before any
 * read.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("startWidth", "UnityEngine/TrailRenderer", ParentName = "TrailRenderer Get")]
[VisualLogicBlockDescription("Return startWidth (Single) property of TrailRenderer")]
public class TrailRendererstartWidthGet : LogicBlock
{
	public Variable TrailRendererIn;
		public Variable startwidthOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	[EntryTrigger]
	public void In() {
		
		// argNonNull never changes from true, so the two comparisons below split on the cast
		// result alone.
		bool argNonNull = true;
		var instance = TrailRendererIn.Value as TrailRenderer;
		bool executedTest = instance != null;
		if(executedTest != argNonNull) {
			errorMessage.Value = "TrailRenderer is NULL";
			ActivateTrigger("Error");
			return;
		}
		
		if(executedTest == argNonNull) {
			startwidthOut.Value =  instance.startWidth;
			ActivateTrigger();
		}
		
		
	}
}
}
