/*
 * Reads the instance id of a clip from the input and writes it to the integer result output, or
 * sets the error text and fires Error when the clip is null. GetInstanceID is declared on
 * UnityEngine.Object, which AnimationClip derives from.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AnimationClip.GetInstanceID()

Input parameters:
 - AnimationClip Instance (AnimationClip)

Output parameters:
 - result (Int32)
")]
	[Obsolete]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/AnimationClip", ParentName = "[Inherited] AnimationClip Do")]	
	public class AnimationClipGetInstanceIDDo : LogicBlock
	{
		public Variable AnimationClipIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Unlike the other clip blocks, result here is declared as an int output rather than
		/// carrying the clip.
		/// </summary>
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
	
	var __AnimationClip = AnimationClipIn.Value as UnityEngine.AnimationClip;
	
	if(__AnimationClip == null)
	{
		errorMessage.Value = "AnimationClip Instance is NULL";
		ActivateTrigger("Error");
		return;
	}
	
	result.Value = __AnimationClip.GetInstanceID(); 
	
	ActivateTrigger();
}
	}
}
