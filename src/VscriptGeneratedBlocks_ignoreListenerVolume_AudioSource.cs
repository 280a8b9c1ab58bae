/*
 * Get and Set blocks give visual logic access to the ignoreListenerVolume flag of a Unity
 * AudioSource. Each one registers Exit and Error triggers at default-data setup. On entry it
 * resolves the AudioSource input, and a failed resolve writes a message to the error parameter and
 * fires Error. A resolved component is either read into the bool output or written from the bool
 * input and forwarded, and then the unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ignoreListenerVolume", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return ignoreListenerVolume (Boolean) property of AudioSource")]
	public class AudioSourceignoreListenerVolumeGet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable ignorelistenervolumeOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool input = true;
			AudioSource AudioSourceIn1 = AudioSourceIn.Value as AudioSource;
			bool r1 = AudioSourceIn1 != null;
			if (r1 == false)
			{
				// The text is the same whether the input was empty, destroyed or of another type,
				// so a graph listening on Error cannot tell these cases apart.
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (r1 != input)
			{
				return;
			}

			// The bool is stored in the output variable and is not written back to the component.
			ignorelistenervolumeOut.Value = AudioSourceIn1.ignoreListenerVolume;

			ActivateTrigger();
		}
	}

	[VisualLogicBlock("ignoreListenerVolume", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets ignoreListenerVolume (Boolean) property of AudioSource")]
	public class AudioSourceignoreListenerVolumeSet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable ignoreListenerVolumeIn;
		public Variable AudioSourceOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool input = true;
			AudioSource AudioSourceIn1 = AudioSourceIn.Value as AudioSource;
			bool r1 = AudioSourceIn1 != null;
			if (r1 == false)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (r1 != input)
			{
				return;
			}

			AudioSourceIn1.ignoreListenerVolume = (bool)ignoreListenerVolumeIn.Value;
			AudioSourceOut.Value = AudioSourceIn1;

			ActivateTrigger();
		}
	}
}
