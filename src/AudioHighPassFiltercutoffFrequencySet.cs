/*
 * Writes a float from cutoffFrequencyIn into the cutoffFrequency of the filter held in
 * AudioHighPassFilterIn. It then passes the same filter on through AudioHighPassFilterOut and
 * fires the default trigger; a missing filter sets an error text and fires "Error" instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("cutoffFrequency", "UnityEngine/AudioHighPassFilter", ParentName = "AudioHighPassFilter Set")]
	[VisualLogicBlockDescription("Sets cutoffFrequency (Single) property of AudioHighPassFilter")]
	public class AudioHighPassFiltercutoffFrequencySet : LogicBlock
	{
		public Variable AudioHighPassFilterIn;
		public Variable cutoffFrequencyIn;
		public Variable AudioHighPassFilterOut;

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
			bool val = realAudioHighPassFilter != null;
			if (val == boolTrue)
			{
				// The unboxing cast needs a boxed float: a boxed double or int throws
				// InvalidCastException and a null value throws NullReferenceException, and neither
				// reaches the Error trigger.
				realAudioHighPassFilter.cutoffFrequency = (Single)cutoffFrequencyIn.Value;
				
				AudioHighPassFilterOut.Value = realAudioHighPassFilter;
				ActivateTrigger();
					return;
			}
			if (val != boolTrue)
			{
				this.errorMessage.Value = "AudioHighPassFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
		}
	}
}
