/*
 * Outputs the name of an AudioHighPassFilter. When the input casts to null, In sets errorMessage
 * and fires Error. Otherwise it copies name into nameOut and continues.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[ObsoleteAttribute]
[VisualLogicBlockDescription("Return name (String) property of AudioHighPassFilter")]
	public class AudioHighPassFilternameGet : LogicBlock
	{
		
		
		public Variable AudioHighPassFilterIn;
		
		[Parameter(VariableType.Output, typeof(string), Name="name")]
		public Variable nameOut;
		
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
			// With b fixed at true, the else-if is equivalent to a plain else.
			bool b = true;
			// A non-filter value cast with as becomes null and is reported as "is NULL", not as a
			// type mismatch.
			var AudioHighPassFilterInValue = (AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter);
			var AudioHighPassFilterInValue_NotNull = (AudioHighPassFilterInValue != null);
			if(!AudioHighPassFilterInValue_NotNull)
			{
				errorMessage.Value = "AudioHighPassFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(AudioHighPassFilterInValue_NotNull == b)
			{nameOut.Value = AudioHighPassFilterInValue.name;
			ActivateTrigger();}
		}
	}
}
