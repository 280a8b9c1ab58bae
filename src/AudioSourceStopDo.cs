/*
 * Calls Stop on an AudioSource input and passes the same instance on through result before firing
 * the plain trigger. A missing, wrong-typed or destroyed source instead sets the error text and
 * fires "Error", with result left as it was.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Stop", "UnityEngine/AudioSource", ParentName = "AudioSource Do")]
    [VisualLogicBlockDescriptionAttribute("AudioSource.Stop()\r\n\r\nInput parameters:\r\n - AudioSource Instance (AudioSource)\r\n\r\n")]
	public class AudioSourceStopDo : LogicBlock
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
			// A non-AudioSource value becomes null here and takes the Error path.
			UnityEngine.AudioSource targetAudioSource = AudioSourceIn.Value as UnityEngine.AudioSource;
			if (targetAudioSource == null) {
				errorMessage.Value = "AudioSource Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Stop runs before result is assigned, so an exception here leaves result unchanged.
			targetAudioSource.Stop();
			
			result.Value = targetAudioSource;
			ActivateTrigger();
		}
	}
}
