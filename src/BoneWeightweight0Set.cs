/*
 * Builds an edited copy of a BoneWeight. It reads the struct from BoneWeightIn, replaces weight0
 * with the float on weight0In, writes the copy to BoneWeightOut, and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("weight0", "UnityEngine/BoneWeight", ParentName="BoneWeight Set")]
	[VisualLogicBlockDescription("Sets weight0 (Single) property of BoneWeight")]
	public class BoneWeightweight0Set : LogicBlock
	{
		public Variable BoneWeightIn;
		public Variable weight0In;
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
			// BoneWeight is a struct, so this is a copy. BoneWeightIn keeps its old value and only
			// BoneWeightOut carries the new weight0.
			BoneWeight boneWeight = (BoneWeight)BoneWeightIn.Value;
			// Unboxing needs a boxed float exactly, so a boxed double or int throws
			// InvalidCastException.
			boneWeight.weight0 = (float)weight0In.Value;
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
