/*
 * Sends out a copy of a Keyframe whose outgoing tangent has been replaced, without touching the
 * Keyframe stored in KeyframeIn.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets outTangent (Single) property of Keyframe")]
	[VisualLogicBlock("outTangent", "UnityEngine/Keyframe", ParentName = "Keyframe Set")]
	public class KeyframeoutTangentSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Keyframe), Name = "Keyframe")]
		public Variable KeyframeIn;
		[Parameter(VariableType.Input, typeof(float), Name = "outTangent")]
		public Variable outTangentIn;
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
			// Because Keyframe is a struct, this is a local copy, so the change below reaches the
			// graph only through KeyframeOut.
			UnityEngine.Keyframe _Keyframe = (UnityEngine.Keyframe) KeyframeIn.Value;
			// Only a boxed float unboxes here: a boxed int such as 2 or a double such as 2.0
			// throws InvalidCastException, and so does null.
			_Keyframe.outTangent = (float) outTangentIn.Value;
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
