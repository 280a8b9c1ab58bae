/*
 * Reads a Keyframe's value into a float output, then fires the plain trigger and the custom
 * triggers, in that order.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("value", "UnityEngine/Keyframe", ParentName = "Keyframe Get")]
	[VisualLogicBlockDescription("Return value (Single) property of Keyframe")]
	public class KeyframevalueGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Keyframe), Name = "Keyframe")]
		public Variable KeyframeIn;
		[Parameter(VariableType.Output, typeof(float), Name = "value")]
		public Variable valueOut;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger]
		public void In()
		{
			// A boxed Keyframe is required, because unboxing null or another type throws here,
			// before the output is written.
			UnityEngine.Keyframe _Keyframe = (UnityEngine.Keyframe) KeyframeIn.Value;
			valueOut.Value = _Keyframe.value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
