/*
 * Builds an edited copy of a BoneWeight. It reads the struct from BoneWeightIn, replaces weight1
 * with the float on weight1In, writes the copy to BoneWeightOut, and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("weight1", "UnityEngine/BoneWeight", ParentName="BoneWeight Set")]
	[VisualLogicBlockDescription("Sets weight1 (Single) property of BoneWeight")]
	public class BoneWeightweight1Set : LogicBlock
	{
		public Variable BoneWeightIn;
		public Variable weight1In;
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
			// unchanged and only BoneWeightOut carries the new weight1.
			BoneWeight boneWeight = (BoneWeight)BoneWeightIn.Value;
			// Unboxing accepts only a boxed float, so a boxed double or int throws
			// InvalidCastException.
			boneWeight.weight1 = (float)weight1In.Value;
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
