/*
 * Returns the networkView member of the incoming AudioHighPassFilter via networkviewOut and then
 * fires the default trigger. When no filter can be read from the input, errorMessage receives a
 * fixed text and the "Error" trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("networkView", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of AudioHighPassFilter")]
	public class AudioHighPassFilternetworkViewGet : LogicBlock
	{
		public Variable AudioHighPassFilterIn;

		[Parameter(VariableType.Data, typeof (UnityEngine.NetworkView), Name = "networkView")] public Variable networkviewOut;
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
			// The result of this test decides between the two branches below, so exactly one
			// trigger fires per In call.
			bool val = realAudioHighPassFilter != null;
			if (val == boolTrue)
			{
				// Set ahead of ActivateTrigger so that downstream blocks read this value.
				networkviewOut.Value = realAudioHighPassFilter.networkView;
				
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
