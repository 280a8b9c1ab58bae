/*
 * Calls GetInstanceID() on an AudioSource from AudioSourceIn and writes the integer to result. A
 * null or non-AudioSource input fills errorMessage, fires Error and returns with result unchanged.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlockDescriptionAttribute(@"AudioSource.GetInstanceID()

Input parameters:
 - AudioSource Instance (AudioSource)

Output parameters:
 - result (Int32)
")]
	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
	[ObsoleteAttribute]
	public class AudioSourceGetInstanceIDDo : LogicBlock
	{
		
		public Variable AudioSourceIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Out, typeof(Int32), Name = "result")]
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
			public void In()
		{
			var instanceIn = AudioSourceIn.Value as AudioSource;
			if (instanceIn == null)
			{
				errorMessage.Value = "AudioSource Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
	
			// Unity's instance ID differs for each object instance, so it tells apart two
			// AudioSources even on the same GameObject.
			result.Value = instanceIn.GetInstanceID();
	
			ActivateTrigger();
		}
	}
}
