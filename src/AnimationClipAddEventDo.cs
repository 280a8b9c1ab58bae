/*
 * Adds an animation event to a clip, then echoes the event to its output and the clip to result
 * before firing the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AnimationClip.AddEvent()

Input parameters:
 - AnimationClip Instance (AnimationClip)
 - evt (AnimationEvent)

Output parameters:
 - evt (AnimationEvent)
")]
	[VisualLogicBlock("AddEvent", "UnityEngine/AnimationClip", ParentName = "AnimationClip Do")]	
	public class AnimationClipAddEventDo : LogicBlock
	{
		public Variable AnimationClipIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable evtIn;
		public Variable evtOut;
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
	
	// The clip is compared with ==, which for UnityEngine.Object types also treats a destroyed
	// clip as null, sending it down the Error path.
	if(__AnimationClip == null)
	{
		errorMessage.Value = "AnimationClip Instance is NULL";
		ActivateTrigger("Error");
		return;
	}
	
	// The event is cast without its own check; only the clip has an Error path.
	__AnimationClip.AddEvent((UnityEngine.AnimationEvent)evtIn.Value);
	
	evtOut.Value = evtIn.Value;
	result.Value = __AnimationClip; 
	
	ActivateTrigger();
}
	}
}
