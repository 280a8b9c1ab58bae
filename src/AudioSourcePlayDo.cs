/*
 * Starts playback on a given AudioSource through Play(UInt64), then echoes the delay to delayOut
 * and the source to result. A missing source writes a message and fires "Error" instead, with no
 * playback and no outputs.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Play", "UnityEngine/AudioSource", ParentName = "AudioSource Do")]
    [VisualLogicBlockDescriptionAttribute("AudioSource.Play()\r\n\r\nInput parameters:\r\n - AudioSource Instance (AudioSource)\r\n - delay (UInt64)\r\n\r\nOutput parameters:\r\n - delay (UInt64)\r\n")]
	public class AudioSourcePlayDo : LogicBlock
	{
		public Variable AudioSourceIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable delayIn;
		public Variable delayOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast gives null both for an empty input and for a value of another type.
			// Unity's == also counts a destroyed component as null, so all three cases take the
			// Error path.
			UnityEngine.AudioSource targetAudioSource = AudioSourceIn.Value as UnityEngine.AudioSource;
			if (targetAudioSource == null) {
				errorMessage.Value = "AudioSource Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The unbox needs a boxed ulong: a boxed int such as 44100 throws
			// InvalidCastException, and null throws NullReferenceException.
			targetAudioSource.Play((System.UInt64)delayIn.Value);
			delayOut.Value = delayIn.Value;
			
			result.Value = targetAudioSource;
			ActivateTrigger();
		}
	}
}
