/*
 * Reads the float highpassResonaceQ from the filter in AudioHighPassFilterIn and writes it to
 * highpassresonaceqOut, then fires the default trigger. A missing or mistyped input instead sets
 * an error text and fires "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("highpassResonaceQ", "UnityEngine/AudioHighPassFilter", ParentName = "AudioHighPassFilter Get")]
	[VisualLogicBlockDescription("Return highpassResonaceQ (Single) property of AudioHighPassFilter")]
	public class AudioHighPassFilterhighpassResonaceQGet : LogicBlock
	{
		public Variable AudioHighPassFilterIn;
		/// <summary>
		/// Receives the float boxed; it is written only when a filter was found.
		/// </summary>
		public Variable highpassresonaceqOut;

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
				// Assigned before ActivateTrigger so the value is ready when downstream blocks
				// run.
				highpassresonaceqOut.Value = realAudioHighPassFilter.highpassResonaceQ;
				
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
