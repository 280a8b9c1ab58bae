/*
 * Exposes the audio member of an AudioHighPassFilter as a logic block. In reads the filter from
 * AudioHighPassFilterIn, writes the result to audioOut and fires the default trigger, or records
 * an error and fires "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("audio", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of AudioHighPassFilter")]
	public class AudioHighPassFilteraudioGet : LogicBlock
	{
		public Variable AudioHighPassFilterIn;

		[Parameter(VariableType.Data, typeof (UnityEngine.AudioSource), Name = "audio")] public Variable audioOut;
		[Parameter(VariableType.Data, typeof (String), Name = "Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");
			 RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool boolTrue = true;
			UnityEngine.AudioHighPassFilter realAudioHighPassFilter = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;
			// Unity overloads inequality for its objects, so a destroyed filter compares equal to
			// null here and also goes to the error branch.
			bool val = realAudioHighPassFilter != null;
			if (val == boolTrue)
			{
				audioOut.Value = realAudioHighPassFilter.audio;
				
				ActivateTrigger();
					return;
			}
			if (val != boolTrue)
			{
				// The same text is reported for an empty input, a wrong type or a destroyed
				// filter.
				this.errorMessage.Value = "AudioHighPassFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
		}
	}
}
