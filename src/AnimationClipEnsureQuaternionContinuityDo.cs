/*
 * Calls EnsureQuaternionContinuity on a clip from the input, then returns the same clip through
 * result and fires the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AnimationClip.EnsureQuaternionContinuity()

Input parameters:
 - AnimationClip Instance (AnimationClip)

")]
	[VisualLogicBlock("EnsureQuaternionContinuity", "UnityEngine/AnimationClip", ParentName = "AnimationClip Do")]	
	public class AnimationClipEnsureQuaternionContinuityDo : LogicBlock
	{
		public Variable AnimationClipIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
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
	
	// A clip that is absent, of another type, or destroyed reaches this branch: as yields null for
	// the first two, and Unity's overloaded == reports the last as null.
	if(__AnimationClip == null)
	{
		errorMessage.Value = "AnimationClip Instance is NULL";
		ActivateTrigger("Error");
		return;
	}
	
	__AnimationClip.EnsureQuaternionContinuity();
	
	result.Value = __AnimationClip; 
	
	ActivateTrigger();
}
	}
}
