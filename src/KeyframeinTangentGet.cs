/*
 * Reads the incoming tangent of a Keyframe and writes it to a float output, then fires the plain
 * trigger and the custom triggers in that order.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("inTangent", "UnityEngine/Keyframe", ParentName = "Keyframe Get")]
	[VisualLogicBlockDescription("Return inTangent (Single) property of Keyframe")]
	public class KeyframeinTangentGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Keyframe), Name = "Keyframe")]
		public Variable KeyframeIn;
		[Parameter(VariableType.Output, typeof(float), Name = "inTangent")]
		public Variable intangentOut;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}	
	
		[EntryTrigger]
		public void In()
		{
			// Unboxing makes a local copy of the struct, and KeyframeIn must hold a boxed
			// Keyframe: null or any other type throws here, before any trigger fires.
			UnityEngine.Keyframe _Keyframe = (UnityEngine.Keyframe) KeyframeIn.Value;
			intangentOut.Value = _Keyframe.inTangent;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
