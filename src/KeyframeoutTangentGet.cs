/*
 * Reads the outgoing tangent of a Keyframe into a float output, then fires the plain trigger
 * followed by the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return outTangent (Single) property of Keyframe")]
	[VisualLogicBlock("outTangent", "UnityEngine/Keyframe", ParentName = "Keyframe Get")]
	public class KeyframeoutTangentGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Keyframe), Name = "Keyframe")]
		public Variable KeyframeIn;
		[Parameter(VariableType.Output, typeof(float), Name = "outTangent")]
		public Variable outtangentOut;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger]
		public void In()
		{
			// The struct is copied out of the box, and only a boxed Keyframe is accepted, so null
			// or another type throws before any output is written.
			UnityEngine.Keyframe _Keyframe = (UnityEngine.Keyframe) KeyframeIn.Value;
			outtangentOut.Value = _Keyframe.outTangent;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
