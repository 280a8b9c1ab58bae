/*
 * Reads the transform member of an incoming AudioHighPassFilter and publishes it on transformOut,
 * then fires the default trigger. When the input holds no filter, errorMessage gets a fixed text
 * and "Error" fires instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("transform", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return transform (Transform) property of AudioHighPassFilter")]
	public class AudioHighPassFiltertransformGet : LogicBlock
	{
		public Variable AudioHighPassFilterIn;

		[Parameter(VariableType.Data, typeof (UnityEngine.Transform), Name = "transform")] public Variable transformOut;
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
			// The input is read once per call; an empty value or one of another type becomes null
			// here.
			UnityEngine.AudioHighPassFilter realAudioHighPassFilter = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;
			bool val = realAudioHighPassFilter != null;
			if (val == boolTrue)
			{
				// Assigned before ActivateTrigger so that blocks triggered next see the value.
				transformOut.Value = realAudioHighPassFilter.transform;
				
				ActivateTrigger();
					return;
			}
			if (val != boolTrue)
			{
				// The message is identical for an empty input and one holding a different type.
				this.errorMessage.Value = "AudioHighPassFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
		}
	}
}
