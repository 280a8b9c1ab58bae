/*
 * Calls Play with no arguments on an AudioSource input and passes the same instance to result. A
 * missing or destroyed source instead sets the error text and fires "Error", returning before
 * playback and before result is written.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Play", "UnityEngine/AudioSource", ParentName = "AudioSource Do")]
    [VisualLogicBlockDescriptionAttribute("AudioSource.Play()\r\n\r\nInput parameters:\r\n - AudioSource Instance (AudioSource)\r\n\r\n")]
	public class AudioSourcePlayDo1 : LogicBlock
	{
		public Variable AudioSourceIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast maps a wrong-typed input to null, so it is reported as NULL too.
			UnityEngine.AudioSource targetAudioSource = AudioSourceIn.Value as UnityEngine.AudioSource;
			if (targetAudioSource == null) {
				errorMessage.Value = "AudioSource Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			targetAudioSource.Play();
			
			// result is set only on success, after Play returns.
			result.Value = targetAudioSource;
			ActivateTrigger();
		}
	}
}
