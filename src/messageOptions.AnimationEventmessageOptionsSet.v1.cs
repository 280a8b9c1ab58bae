/*
 * Writes messageOptionsIn into an AnimationEvent's messageOptions and forwards the event through
 * AnimationEventOut. AnimationEvent is a class, so the forwarded value is the same object that was
 * changed. A null or non-AnimationEvent input fires Error and changes nothing.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("messageOptions", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Set")]
[VisualLogicBlockDescription("Sets messageOptions (SendMessageOptions) property of AnimationEvent")]
public class AnimationEventmessageOptionsSet : LogicBlock
{
	public Variable AnimationEventIn;
	public Variable messageOptionsIn;
		public Variable AnimationEventOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable errorMessage;
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	[EntryTrigger]
	public void In() {
		var instance = AnimationEventIn.Value as AnimationEvent;
		if(instance != null) {
			// An unboxing cast: a null messageOptionsIn throws NullReferenceException, and the
			// event output is not assigned.
			instance.messageOptions = (SendMessageOptions)messageOptionsIn.Value;
			AnimationEventOut.Value = instance;
			ActivateTrigger();
		} else {
			errorMessage.Value = "AnimationEvent is NULL";
			ActivateTrigger("Error");
		}
	}
}
}
