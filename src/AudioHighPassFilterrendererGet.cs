/*
 * Reads the renderer member of an AudioHighPassFilter taken from AudioHighPassFilterIn, writes it
 * to rendererOut and fires the default trigger. A missing or mistyped input routes to the error
 * path, which sets errorMessage and fires "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("renderer", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of AudioHighPassFilter")]
	public class AudioHighPassFilterrendererGet : LogicBlock
	{
		public Variable AudioHighPassFilterIn;

		[Parameter(VariableType.Data, typeof (UnityEngine.Renderer), Name = "renderer")] public Variable rendererOut;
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
			// as gives null for an empty input or a value of another type, and the null check
			// below sends both to the error branch.
			UnityEngine.AudioHighPassFilter realAudioHighPassFilter = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;
			bool val = realAudioHighPassFilter != null;
			if (val == boolTrue)
			{
				rendererOut.Value = realAudioHighPassFilter.renderer;
				
				ActivateTrigger();
					return;
			}
			if (val != boolTrue)
			{
				// rendererOut is left unchanged here, so it may still hold a value from an earlier
				// call.
				this.errorMessage.Value = "AudioHighPassFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
		}
	}
}
