// The source code of this visual logic block is auto-generated
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads the particleSystem property of the input filter into particlesystemOut. If the input
	/// is missing, destroyed or of another type, it sets errorMessage and fires Error instead.
	/// </summary>
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of AudioReverbFilter")]
	[VisualLogicBlock("particleSystem", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
	public class AudioReverbFilterparticleSystemGet : LogicBlock
	{
		public Variable AudioReverbFilterIn;
		[Parameter(VariableType.OutflowOut, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
		[Parameter(VariableType.OutflowOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

			UnityEngine.AudioReverbFilter v1 = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;

			// Unity's != counts a destroyed filter as null, so b1 is false for it.
			bool b1 = v1 != null;
			if (b1 == false)
			{
				errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This is always true here, since the false case returned above and left
			// particlesystemOut untouched.
			if (b1 == true)
			{
				particlesystemOut.Value = v1.particleSystem;
				ActivateTrigger();
			}
		}
	}
}
