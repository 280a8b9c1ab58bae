/*
 * Reads the particleEmitter property of an AudioHighPassFilter into particleemitterOut. In follows
 * the same pattern as the other getters: cast with as, fire Error on null, otherwise copy the
 * property and continue. A null property value still counts as success.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
[VisualLogicBlock("particleEmitter", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of AudioHighPassFilter")]
	public class AudioHighPassFilterparticleEmitterGet : LogicBlock
	{
		
		
		public Variable AudioHighPassFilterIn;
		
		[Parameter(VariableType.Output, typeof(ParticleEmitter), Name="particleEmitter")]
		public Variable particleemitterOut;
		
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
			// b is always true, so only the null test decides which branch runs.
			bool b = true;
			var AudioHighPassFilterInValue = (AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter);
			// The != here is Unity's overload for Object, so a destroyed filter compares as null.
			var AudioHighPassFilterInValue_NotNull = (AudioHighPassFilterInValue != null);
			if(!AudioHighPassFilterInValue_NotNull)
			{
				errorMessage.Value = "AudioHighPassFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(AudioHighPassFilterInValue_NotNull == b)
			{particleemitterOut.Value = AudioHighPassFilterInValue.particleEmitter;
			ActivateTrigger();}
		}
	}
}
