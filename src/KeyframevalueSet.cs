/*
 * Sends out a copy of a Keyframe with its value replaced, while the original stored in KeyframeIn
 * remains unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("value", "UnityEngine/Keyframe", ParentName = "Keyframe Set")]
	[VisualLogicBlockDescription("Sets value (Single) property of Keyframe")]
	public class KeyframevalueSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Keyframe), Name = "Keyframe")]
		public Variable KeyframeIn;
		[Parameter(VariableType.Input, typeof(float), Name = "value")]
		public Variable valueIn;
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
			// The local copy made by unboxing is the only thing changed below, so downstream
			// blocks must read KeyframeOut to see the new value.
			UnityEngine.Keyframe _Keyframe = (UnityEngine.Keyframe) KeyframeIn.Value;
			// Exactly a boxed float is needed: 3f passes, but a boxed int 3 or a double 3.0 throws
			// InvalidCastException, and so does null.
			_Keyframe.value = (float) valueIn.Value;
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
