/*
 * Sets the tag of an AudioHighPassFilter from tagIn and forwards the same instance. In sends a
 * null or non-filter input to Error with a message. Otherwise it assigns the tag, writes the
 * filter to AudioHighPassFilterOut, and continues.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
[VisualLogicBlockDescription("Sets tag (String) property of AudioHighPassFilter")]
	[VisualLogicBlock("tag", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Set")]
	public class AudioHighPassFiltertagSet : LogicBlock
	{
		
		
		public Variable AudioHighPassFilterIn;
		
		[Parameter(VariableType.Input, typeof(string), Name="tag")]
		public Variable tagIn;
		
		public Variable AudioHighPassFilterOut;
		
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
			// Because b is true, the else-if always passes for a non-null filter.
			bool b = true;
			var AudioHighPassFilterInValue = (AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter);
			var AudioHighPassFilterInValue_NotNull = (AudioHighPassFilterInValue != null);
			if(!AudioHighPassFilterInValue_NotNull)
			{
				errorMessage.Value = "AudioHighPassFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(AudioHighPassFilterInValue_NotNull == b)
			{AudioHighPassFilterInValue.tag = (string)tagIn.Value;
			// The output refers to the same filter instance that was just retagged.
			AudioHighPassFilterOut.Value = AudioHighPassFilterInValue;
			ActivateTrigger();}
		}
	}
}
