/*
 * Sets a TrailRenderer's endWidth from endWidthIn, then passes the renderer on through
 * TrailRendererOut for chaining. When the renderer input is null, another type or destroyed, the
 * block writes a fixed error message and fires Error. The property is left unchanged in that case.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockDescription("Sets endWidth (Single) property of TrailRenderer")]
[VisualLogicBlock("endWidth", "UnityEngine/TrailRenderer", ParentName = "TrailRenderer Set")]
public class TrailRendererendWidthSet : LogicBlock
{
	public Variable TrailRendererIn;
		public Variable endWidthIn;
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
			// (Single) unboxes, so endWidthIn must hold a float. A boxed double such as 0.5 throws
			// InvalidCastException even though it would convert.
			instance.endWidth = (Single)endWidthIn.Value;
			TrailRendererOut.Value = instance;
			ActivateTrigger();
		}
		
		
	}
}
}
