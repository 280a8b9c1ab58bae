/*
 * Assigns a string to the name of an AudioHighPassFilter and forwards the instance. A null or
 * non-filter input sets errorMessage and fires Error before anything is written. A valid input is
 * renamed, stored in AudioHighPassFilterOut, and continues.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets name (String) property of AudioHighPassFilter")]
	[VisualLogicBlock("name", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Set")]
	[ObsoleteAttribute]
public class AudioHighPassFilternameSet : LogicBlock
	{
		
		
		public Variable AudioHighPassFilterIn;
		
		[Parameter(VariableType.Input, typeof(string), Name="name")]
		public Variable nameIn;
		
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
			// b is constant true, so the else-if matches every non-null case.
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
			{AudioHighPassFilterInValue.name = (string)nameIn.Value;
			// The forwarded object is the same filter that was just renamed, not a copy.
			AudioHighPassFilterOut.Value = AudioHighPassFilterInValue;
			ActivateTrigger();}
		}
	}
}
