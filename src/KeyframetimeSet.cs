/*
 * Sends out a copy of a Keyframe with its time replaced, while the Keyframe in KeyframeIn keeps
 * its old time.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("time", "UnityEngine/Keyframe", ParentName = "Keyframe Set")]
	[VisualLogicBlockDescription("Sets time (Single) property of Keyframe")]
	public class KeyframetimeSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Keyframe), Name = "Keyframe")]
		public Variable KeyframeIn;
		[Parameter(VariableType.Input, typeof(float), Name = "time")]
		public Variable timeIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Keyframe), Name = "Keyframe")]
		public Variable KeyframeOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			// Since the value is unboxed into a local copy, setting time below changes only that
			// copy, which is then stored in KeyframeOut.
			UnityEngine.Keyframe _Keyframe = (UnityEngine.Keyframe) KeyframeIn.Value;
			// The unbox accepts only a boxed float: 1.5f works, while a boxed double 1.5 or an int
			// 1 throws InvalidCastException.
			_Keyframe.time = (float) timeIn.Value;
			KeyframeOut.Value = _Keyframe;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
