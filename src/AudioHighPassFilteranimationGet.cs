/*
 * Reads the animation member of an AudioHighPassFilter passed in through a variable and publishes
 * it on animationOut, then fires the unnamed success trigger. When no filter is present it stores
 * an error text and fires "Error" instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("animation", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return animation (Animation) property of AudioHighPassFilter")]
	public class AudioHighPassFilteranimationGet : LogicBlock
	{
		public Variable AudioHighPassFilterIn;

		[Parameter(VariableType.Data, typeof (UnityEngine.Animation), Name = "animation")] public Variable animationOut;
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
			// The as cast gives null both when the input is empty and when it holds some other
			// type, so either case takes the error branch.
			UnityEngine.AudioHighPassFilter realAudioHighPassFilter = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;
			bool val = realAudioHighPassFilter != null;
			if (val == boolTrue)
			{
				// Written before the trigger fires, so blocks that run from that trigger already
				// see the new value.
				animationOut.Value = realAudioHighPassFilter.animation;
				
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
