/*
 * Returns the guiTexture member of an incoming AudioHighPassFilter through guitextureOut and then
 * fires the default trigger. An empty input or one of another type takes the error path, which
 * sets errorMessage and fires "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("guiTexture", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of AudioHighPassFilter")]
	public class AudioHighPassFilterguiTextureGet : LogicBlock
	{
		public Variable AudioHighPassFilterIn;

		[Parameter(VariableType.Data, typeof (UnityEngine.GUITexture), Name = "guiTexture")] public Variable guitextureOut;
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
			// as yields null instead of throwing on a type mismatch, which is what lets the null
			// test below catch both wrong and missing inputs.
			UnityEngine.AudioHighPassFilter realAudioHighPassFilter = AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter;
			bool val = realAudioHighPassFilter != null;
			if (val == boolTrue)
			{
				guitextureOut.Value = realAudioHighPassFilter.guiTexture;
				
				ActivateTrigger();
					return;
			}
			if (val != boolTrue)
			{
				// guitextureOut is not assigned on this path.
				this.errorMessage.Value = "AudioHighPassFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
		}
	}
}
