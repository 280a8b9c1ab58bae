/*
 * Assigns a Single-typed input to a TrailRenderer's time and forwards the renderer through
 * TrailRendererOut so other set blocks can follow. If the renderer input is null, another type or
 * destroyed, the block fires Error with a fixed message. It returns before touching the property
 * or the output.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("time", "UnityEngine/TrailRenderer", ParentName = "TrailRenderer Set")]
[VisualLogicBlockDescription("Sets time (Single) property of TrailRenderer")]
public class TrailRenderertimeSet : LogicBlock
{
	public Variable TrailRendererIn;
	[Parameter(VariableType.In, typeof(Single), Name = "time")]
	public Variable timeIn;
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
			// timeIn is unboxed straight to float. A null or a non-float boxed value throws here,
			// so neither the property nor TrailRendererOut changes.
			instance.time = (Single)timeIn.Value;
			TrailRendererOut.Value = instance;
			ActivateTrigger();
		}
		
		
	}
}
}
