/*
 * Reads the localBounds of a clip and writes it to the output variable, or reports a null or
 * destroyed clip through the error message and the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return localBounds (Bounds) property of AnimationClip")]
	[VisualLogicBlock("localBounds", "UnityEngine/AnimationClip", ParentName = "AnimationClip Get")]	
	public class AnimationCliplocalBoundsGet : LogicBlock
	{
		public Variable AnimationClipIn;
		public Variable localboundsOut;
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
	
	// Past the early return, this check always holds, since both sides are true.
	if(__null__AnimationClip == pAnimationClipTypeCheck)
	{
	
	// Bounds is a struct, so the output receives a copy; changing it does not alter the clip's
	// bounds.
	localboundsOut.Value = __AnimationClip.localBounds;
	
	ActivateTrigger();
	return;
	}
}
	}
}
