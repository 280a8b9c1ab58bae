/*
 * Sets the localBounds of a clip from the input variable, then returns the same clip through the
 * output and fires the parameterless trigger. A null clip sets the error text and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets localBounds (Bounds) property of AnimationClip")]
	[VisualLogicBlock("localBounds", "UnityEngine/AnimationClip", ParentName = "AnimationClip Set")]	
	public class AnimationCliplocalBoundsSet : LogicBlock
	{
		public Variable AnimationClipIn;
		public Variable localBoundsIn;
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
	
	if(__null__AnimationClip == pAnimationClipTypeCheck)
	{
	
	// Bounds is a struct, so the clip takes the value as it stands now, and later changes to the
	// input's Bounds do not reach it.
	__AnimationClip.localBounds = (Bounds)localBoundsIn.Value;
	AnimationClipOut.Value = __AnimationClip;
	
	ActivateTrigger();
	return;
	}
}
	}
}
