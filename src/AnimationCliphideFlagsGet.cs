/*
 * Reads the hideFlags value of a clip and writes it to the HideFlags output, or sets the error
 * text and fires Error when the clip is null or destroyed.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of AnimationClip")]
	[VisualLogicBlock("hideFlags", "UnityEngine/AnimationClip", ParentName = "[Inherited] AnimationClip Get")]	
	[Obsolete]
	public class AnimationCliphideFlagsGet : LogicBlock
	{
		public Variable AnimationClipIn;
		[Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
	
	bool pAnimationClipTypeCheck = true; 
	var __AnimationClip = AnimationClipIn.Value as UnityEngine.AnimationClip;
	
	bool __null__AnimationClip = (__AnimationClip != null);
	
	if(!__null__AnimationClip)
	{
				errorMessage.Value = "AnimationClip is NULL";
				ActivateTrigger("Error");
		return;
	}
	
	// pAnimationClipTypeCheck is fixed at true and the null case has already returned, so this
	// test always passes and the getter branch always runs for a live clip.
	if(__null__AnimationClip == pAnimationClipTypeCheck)
	{
	
	hideflagsOut.Value = __AnimationClip.hideFlags;
	
	ActivateTrigger();
	return;
	}
}
	}
}
