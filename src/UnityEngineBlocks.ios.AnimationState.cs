/*
 * Reads the enabled flag of an AnimationState supplied through an input variable and writes it to
 * a Boolean output. When the input is missing or of the wrong type, it writes a message and fires
 * the Error trigger instead, so the output keeps whatever value it held before.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
// AnimationState.get_enabled
	[VisualLogicBlock("enabled", "UnityEngine/AnimationState", ParentName="AnimationState Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of AnimationState")]
	public class AnimationStateenabledGet : Obvobex.Elrivik.Runtime.LogicBlock { 
		public Obvobex.Elrivik.Runtime.Variable AnimationStateIn;
		[Parameter(VariableType.Output, typeof(Boolean), Name="enabled")]
		public Obvobex.Elrivik.Runtime.Variable enabledOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool success = true;
			AnimationState animationState = AnimationStateIn.Value as AnimationState;
			// The as-cast above yields null both when the variable is empty and when it holds
			// something other than an AnimationState, so both cases land in the false branch.
			success = (animationState != null);
			switch (success) 
			{
				case false:
					errorMessage.Value = "AnimationState is NULL";
					ActivateTrigger("Error");
					break;
				case true:
					enabledOut.Value = animationState.enabled;
					ActivateTrigger();
					break;
			}
		}

	}
}
