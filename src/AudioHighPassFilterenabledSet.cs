/*
 * Switches an AudioHighPassFilter on or off from the bool in enabledIn and then forwards the same
 * filter through AudioHighPassFilterOut before firing the default trigger. A missing filter leads
 * to an error text and the "Error" trigger. The class is marked Obsolete, so any code that
 * references it gets a compiler warning.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Set")]
	[Obsolete]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of AudioHighPassFilter")]
	public class AudioHighPassFilterenabledSet : LogicBlock
	{
		public Variable AudioHighPassFilterIn;

		/// <summary>
		/// Must hold a boxed bool; the cast below throws instead of routing to Error if it holds
		/// anything else or nothing.
		/// </summary>
		[Parameter(VariableType.In, typeof (Boolean), Name = "enabled")] public Variable enabledIn;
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
				realAudioHighPassFilter.enabled = (Boolean)enabledIn.Value;
				
				// Forwards the same filter instance downstream, so a chain of Set blocks can act
				// on one filter in sequence.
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
