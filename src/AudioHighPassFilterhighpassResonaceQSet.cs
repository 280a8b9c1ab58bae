/*
 * Applies the float in highpassResonaceQIn to the highpassResonaceQ of the incoming
 * AudioHighPassFilter and forwards the same filter through AudioHighPassFilterOut before firing
 * the default trigger. Without a filter it sets an error message and fires "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("highpassResonaceQ", "UnityEngine/AudioHighPassFilter", ParentName = "AudioHighPassFilter Set")]
	[VisualLogicBlockDescription("Sets highpassResonaceQ (Single) property of AudioHighPassFilter")]
	public class AudioHighPassFilterhighpassResonaceQSet : LogicBlock
	{
		public Variable AudioHighPassFilterIn;
		public Variable highpassResonaceQIn;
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
				// Unboxing to Single succeeds only for a boxed float; for example a boxed int 2
				// throws InvalidCastException rather than converting to 2.0.
				realAudioHighPassFilter.highpassResonaceQ = (Single)highpassResonaceQIn.Value;
				
				// The filter is forwarded only after the write, so the next block receives it
				// already updated.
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
