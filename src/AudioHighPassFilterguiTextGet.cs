/*
 * Fetches the guiText member of the AudioHighPassFilter supplied in AudioHighPassFilterIn and
 * stores it in guitextOut, then fires the default trigger. If the input holds no filter,
 * errorMessage gets a fixed text and "Error" fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("guiText", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of AudioHighPassFilter")]
	public class AudioHighPassFilterguiTextGet : LogicBlock
	{
		public Variable AudioHighPassFilterIn;

		[Parameter(VariableType.Data, typeof (UnityEngine.GUIText), Name = "guiText")] public Variable guitextOut;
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
			// Unity's overloaded comparison treats a destroyed filter as null, so it ends up in
			// the error branch as well.
			bool val = realAudioHighPassFilter != null;
			if (val == boolTrue)
			{
				// Stored before the trigger fires so that downstream blocks see it.
				guitextOut.Value = realAudioHighPassFilter.guiText;
				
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
