/*
 * Reads the weight0 field of the BoneWeight on BoneWeightIn and writes it to weight0Out. It then
 * calls ActivateTrigger with no name, followed by ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("weight0", "UnityEngine/BoneWeight", ParentName="BoneWeight Get")]
	[VisualLogicBlockDescription("Return weight0 (Single) property of BoneWeight")]
	public class BoneWeightweight0Get : LogicBlock
	{
		public Variable BoneWeightIn;
		public Variable weight0Out;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			
		}
		
		[EntryTrigger]
		public void In()
		{
			// The unboxing cast copies the struct. A null or non-BoneWeight input throws here,
			// before weight0Out is written and before any trigger fires.
			BoneWeight boneWeight = (BoneWeight)BoneWeightIn.Value;
			weight0Out.Value = boneWeight.weight0;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
