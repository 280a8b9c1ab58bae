/*
 * Outputs the particleSystem property of an AudioHighPassFilter. In fires Error with a message
 * when the cast input is null. Otherwise it writes the property to particlesystemOut and
 * continues, even when the property is null.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("particleSystem", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of AudioHighPassFilter")]
	public class AudioHighPassFilterparticleSystemGet : LogicBlock
	{
		
		
		public Variable AudioHighPassFilterIn;
		
		[Parameter(VariableType.Output, typeof(ParticleSystem), Name="particleSystem")]
		public Variable particlesystemOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Since b is true, the second condition always holds once the first has failed.
			bool b = true;
			// Wrong-typed and missing inputs both end up null here and share one error message.
			var AudioHighPassFilterInValue = (AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter);
			var AudioHighPassFilterInValue_NotNull = (AudioHighPassFilterInValue != null);
			if(!AudioHighPassFilterInValue_NotNull)
			{
				errorMessage.Value = "AudioHighPassFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(AudioHighPassFilterInValue_NotNull == b)
			{particlesystemOut.Value = AudioHighPassFilterInValue.particleSystem;
			ActivateTrigger();}
		}
	}
}
