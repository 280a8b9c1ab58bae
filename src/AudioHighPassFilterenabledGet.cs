/*
 * Reads whether an incoming AudioHighPassFilter is enabled and publishes that bool through
 * enabledOut before firing the default trigger. With no usable filter it records an error text and
 * fires "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of AudioHighPassFilter")]
	public class AudioHighPassFilterenabledGet : LogicBlock
	{
		public Variable AudioHighPassFilterIn;

		/// <summary>
		/// Receives the bool boxed as an object; on the error path it is left untouched and holds
		/// its previous value.
		/// </summary>
		[Parameter(VariableType.Data, typeof (Boolean), Name = "enabled")] public Variable enabledOut;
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
				// Set ahead of ActivateTrigger so blocks triggered next read the current state.
				enabledOut.Value = realAudioHighPassFilter.enabled;
				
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
