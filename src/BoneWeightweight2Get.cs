/*
 * Reads the weight2 field of the BoneWeight on BoneWeightIn and writes it to weight2Out. It then
 * calls ActivateTrigger with no name, followed by ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("weight2", "UnityEngine/BoneWeight", ParentName="BoneWeight Get")]
	[VisualLogicBlockDescription("Return weight2 (Single) property of BoneWeight")]
	public class BoneWeightweight2Get : LogicBlock
	{
		public Variable BoneWeightIn;
		public Variable weight2Out;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			
		}
		
		[EntryTrigger]
		public void In()
		{
			// The unboxing cast copies the struct. A null or non-BoneWeight input throws here,
			// before weight2Out is written and before any trigger fires.
			BoneWeight boneWeight = (BoneWeight)BoneWeightIn.Value;
			weight2Out.Value = boneWeight.weight2;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
