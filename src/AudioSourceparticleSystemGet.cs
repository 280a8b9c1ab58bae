/*
 * Reads the particleSystem property of an AudioSource input into particlesystemOut and fires the
 * plain trigger. A missing, wrong-typed or destroyed source instead writes "AudioSource is NULL"
 * to errorMessage and fires "Error". No Obsolete attribute is applied to this class.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of AudioSource")]
	[VisualLogicBlockAttribute("particleSystem", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
	public class AudioSourceparticleSystemGet : LogicBlock
	{
		public Variable AudioSourceIn;
		
		[Parameter(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
		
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
			// Unity's == treats a destroyed component as null, so it also fires Error here.
			if (target == null) {
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Parsed as (target != null) == value, with value true, so this branch runs whenever
			// the guard passes.
			if (target != null == value) {
				particlesystemOut.Value = target.particleSystem;
				ActivateTrigger();
			}
			
		}
	}
}
