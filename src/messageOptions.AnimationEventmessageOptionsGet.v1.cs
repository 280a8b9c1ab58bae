/*
 * Copies the messageOptions value of an AnimationEvent input into messageoptionsOut and fires the
 * parameterless trigger. The input is checked with an as-cast, so null or any other type leads to
 * "AnimationEvent is NULL" and the Error trigger. The output stays unwritten on that path.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("messageOptions", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Get")]
[VisualLogicBlockDescription("Return messageOptions (SendMessageOptions) property of AnimationEvent")]
public class AnimationEventmessageOptionsGet : LogicBlock
{
	public Variable AnimationEventIn;
		public Variable messageoptionsOut;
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
			// The SendMessageOptions enum value is boxed when it is stored, so the output carries
			// a copy of the value.
			messageoptionsOut.Value = instance.messageOptions;
			ActivateTrigger();
		} else {
			errorMessage.Value = "AnimationEvent is NULL";
			ActivateTrigger("Error");
		}
	}
}
}
