/*
 * Produces a changed copy of a Keyframe with a new incoming tangent and sends it out, while the
 * Keyframe held by KeyframeIn stays as it was.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("inTangent", "UnityEngine/Keyframe", ParentName = "Keyframe Set")]
	[VisualLogicBlockDescription("Sets inTangent (Single) property of Keyframe")]
	public class KeyframeinTangentSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Keyframe), Name = "Keyframe")]
		public Variable KeyframeIn;
		[Parameter(VariableType.Input, typeof(float), Name = "inTangent")]
		public Variable inTangentIn;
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
			// Unboxing yields a local copy, so the assignment below changes only this copy, and
			// this copy is what gets boxed into KeyframeOut.
			UnityEngine.Keyframe _Keyframe = (UnityEngine.Keyframe) KeyframeIn.Value;
			// The cast accepts only a boxed float: 0.5f passes, but a boxed int 1 or double 0.5
			// throws InvalidCastException.
			_Keyframe.inTangent = (float) inTangentIn.Value;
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
