/*
 * Writes the integer held in outputSampleRate to AudioSettings.outputSampleRate when entered, then
 * fires the default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("outputSampleRate", "UnityEngine/AudioSettings", ParentName = "AudioSettings Set")]
	[VisualLogicBlockDescription("Sets outputSampleRate (Int32) property of AudioSettings")]
	public class AudioSettingsoutputSampleRateSet : LogicBlock
	{ 
		public Variable outputSampleRate = new Variable();

		override public void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// The (int) cast unboxes, so the variable must hold a boxed int; null or another type
			// throws before either trigger fires.
			AudioSettings.outputSampleRate = (int)outputSampleRate.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		override public bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
