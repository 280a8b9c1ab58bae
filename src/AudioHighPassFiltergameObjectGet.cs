/*
 * Outputs the GameObject that an AudioHighPassFilter is attached to. In casts the input and fires
 * Error with a message when the result is null. Otherwise it writes gameObject to gameobjectOut
 * and continues.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
[VisualLogicBlock("gameObject", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of AudioHighPassFilter")]
	public class AudioHighPassFiltergameObjectGet : LogicBlock
	{
		
		
		public Variable AudioHighPassFilterIn;
		
		[Parameter(VariableType.Output, typeof(GameObject), Name="gameObject")]
		public Variable gameobjectOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// b is always true, so the else-if below holds on every non-null path. Exactly one of
			// the two branches runs.
			bool b = true;
			var AudioHighPassFilterInValue = (AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter);
			// This comparison uses Unity's null semantics, so a destroyed filter counts as null.
			var AudioHighPassFilterInValue_NotNull = (AudioHighPassFilterInValue != null);
			if(!AudioHighPassFilterInValue_NotNull)
			{
				// This wording differs from the Do blocks, which say "Instance is NULL".
				errorMessage.Value = "AudioHighPassFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(AudioHighPassFilterInValue_NotNull == b)
			{gameobjectOut.Value = AudioHighPassFilterInValue.gameObject;
			ActivateTrigger();}
		}
	}
}
