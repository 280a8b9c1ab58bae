/*
 * Copies the camera member of an incoming AudioHighPassFilter into cameraOut and fires the default
 * output. When the input is missing it falls back to an error message and the "Error" trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("camera", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return camera (Camera) property of AudioHighPassFilter")]
	public class AudioHighPassFiltercameraGet : LogicBlock
	{
		public Variable AudioHighPassFilterIn;
		/// <summary>
		/// Written only on the success path, so after an error it keeps whatever value it held
		/// before.
		/// </summary>
		public Variable cameraOut;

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
			UnityEngine.AudioHighPassFilter realAudioHighPassFilter = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;
			bool val = realAudioHighPassFilter != null;
			if (val == boolTrue)
			{
				cameraOut.Value = realAudioHighPassFilter.camera;
				
				ActivateTrigger();
					return;
			}
			if (val != boolTrue)
			{
				// The message does not distinguish an empty input from one holding a different
				// type.
				this.errorMessage.Value = "AudioHighPassFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
		}
	}
}
