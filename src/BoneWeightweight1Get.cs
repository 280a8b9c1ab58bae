/*
 * Reads the weight1 field of the BoneWeight on BoneWeightIn and writes it to weight1Out. It then
 * calls ActivateTrigger with no name, followed by ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("weight1", "UnityEngine/BoneWeight", ParentName="BoneWeight Get")]
	[VisualLogicBlockDescription("Return weight1 (Single) property of BoneWeight")]
	public class BoneWeightweight1Get : LogicBlock
	{
		public Variable BoneWeightIn;
		public Variable weight1Out;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			
		}
		
		[EntryTrigger]
		public void In()
		{
			// The unboxing cast copies the struct. A null or non-BoneWeight input throws here,
			// before weight1Out is written and before any trigger fires.
			BoneWeight boneWeight = (BoneWeight)BoneWeightIn.Value;
			weight1Out.Value = boneWeight.weight1;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
