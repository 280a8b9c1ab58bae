/*
 * Builds an edited copy of a BoneWeight. It reads the struct from BoneWeightIn, replaces weight2
 * with the float on weight2In, writes the copy to BoneWeightOut, and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("weight2", "UnityEngine/BoneWeight", ParentName="BoneWeight Set")]
	[VisualLogicBlockDescription("Sets weight2 (Single) property of BoneWeight")]
	public class BoneWeightweight2Set : LogicBlock
	{
		public Variable BoneWeightIn;
		public Variable weight2In;
		public Variable BoneWeightOut;
		[Parameter(VariableType.DataOut, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			
		}
		
		[EntryTrigger]
		public void In()
		{
			// BoneWeight is a struct, so this is a copy. The value on BoneWeightIn is left
			// unchanged and only BoneWeightOut carries the new weight2.
			BoneWeight boneWeight = (BoneWeight)BoneWeightIn.Value;
			// Unboxing accepts only a boxed float, so a boxed double or int throws
			// InvalidCastException.
			boneWeight.weight2 = (float)weight2In.Value;
			BoneWeightOut.Value = boneWeight;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
