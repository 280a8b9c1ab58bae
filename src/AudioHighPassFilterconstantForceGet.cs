/*
 * Reads the constantForce member from an AudioHighPassFilter held in AudioHighPassFilterIn and
 * places it in constantforceOut before firing the default trigger. If the input yields no filter,
 * an error text is stored and "Error" fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("constantForce", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of AudioHighPassFilter")]
	public class AudioHighPassFilterconstantForceGet : LogicBlock
	{
		public Variable AudioHighPassFilterIn;

		[Parameter(VariableType.Data, typeof (UnityEngine.ConstantForce), Name = "constantForce")] public Variable constantforceOut;
		[Parameter(VariableType.Data, typeof (String), Name = "Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			 RegisterOutputTrigger("Exit");
			 RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool boolTrue = true;
			// The input is read once per In call; AudioHighPassFilterIn itself is never changed by
			// this block.
			UnityEngine.AudioHighPassFilter realAudioHighPassFilter = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;
			bool val = realAudioHighPassFilter != null;
			if (val == boolTrue)
			{
				// The output is set before the trigger so any block reached through it reads the
				// fresh value.
				constantforceOut.Value = realAudioHighPassFilter.constantForce;
				
				ActivateTrigger();
					return;
			}
			if (val != boolTrue)
			{
				this.errorMessage.Value = "AudioHighPassFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
		}
	}
}
