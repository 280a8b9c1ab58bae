/*
 * Copies a Keyframe's time into a float output, then fires the plain trigger and the custom
 * triggers, in that order.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("time", "UnityEngine/Keyframe", ParentName = "Keyframe Get")]
	[VisualLogicBlockDescription("Return time (Single) property of Keyframe")]
	public class KeyframetimeGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Keyframe), Name = "Keyframe")]
		public Variable KeyframeIn;
		[Parameter(VariableType.Output, typeof(float), Name = "time")]
		public Variable timeOut;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger]
		public void In()
		{
			// Unboxing demands a boxed Keyframe, so null or any other value throws, and neither
			// the output nor the triggers are reached.
			UnityEngine.Keyframe _Keyframe = (UnityEngine.Keyframe) KeyframeIn.Value;
			timeOut.Value = _Keyframe.time;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
