/*
 * Writes the HideFlags value from the input onto a clip, passes that same clip to the output and
 * fires the parameterless trigger. A null clip sets the error text and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of AnimationClip")]
	[VisualLogicBlock("hideFlags", "UnityEngine/AnimationClip", ParentName = "[Inherited] AnimationClip Set")]	
	[Obsolete]
	public class AnimationCliphideFlagsSet : LogicBlock
	{
		public Variable AnimationClipIn;
		[Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		public Variable AnimationClipOut;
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
	
	// This always holds here, because the flag starts as true and the null case has already
	// returned.
	if(__null__AnimationClip == pAnimationClipTypeCheck)
	{
	
	// The flags value gets no check of its own before this cast; only the clip is guarded.
	__AnimationClip.hideFlags = (HideFlags)hideFlagsIn.Value;
	AnimationClipOut.Value = __AnimationClip;
	
	ActivateTrigger();
	return;
	}
}
	}
}
