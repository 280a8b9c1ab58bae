/*
 * Reads the particleEmitter property of an AudioSource input into particleemitterOut and fires the
 * plain trigger. A missing, wrong-typed or destroyed source instead writes "AudioSource is NULL"
 * to errorMessage and fires "Error". The class carries the Obsolete attribute.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete()]
	[VisualLogicBlockAttribute("particleEmitter", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
    [VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of AudioSource")]
	public class AudioSourceparticleEmitterGet : LogicBlock
	{
		public Variable AudioSourceIn;
		
		[Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool value = true;
			
			UnityEngine.AudioSource target = AudioSourceIn.Value as UnityEngine.AudioSource;
			// The as cast above yields null for any non-AudioSource value, so such inputs are
			// reported with this same message.
			if (target == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Parsed as (target != null) == value, with value true. Since target is non-null here,
			// the branch always runs.
			if (target != null == value) {
				particleemitterOut.Value = target.particleEmitter;
				ActivateTrigger();
			}
			
		}
	}
}
