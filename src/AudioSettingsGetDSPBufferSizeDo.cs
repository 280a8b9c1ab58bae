/*
 * Reads the current DSP buffer settings from AudioSettings and exposes the buffer length and
 * buffer count as two integer outputs. It then fires the default trigger followed by the custom
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetDSPBufferSize", "UnityEngine/AudioSettings", ParentName = "AudioSettings Do")]
	[VisualLogicBlockDescription(@"AudioSettings.GetDSPBufferSize()

Output parameters:
 - bufferLength (Int32)
 - numBuffers (Int32)
")]
	public class AudioSettingsGetDSPBufferSizeDo : LogicBlock
	{ 
		public Variable bufferLengthOut = new Variable();
		public Variable numBuffersOut = new Variable();

		override public void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			int bufferLength;
			int numBuffers;
			// Both values come back through out parameters in one call and are copied to the
			// outputs before any trigger fires.
			AudioSettings.GetDSPBufferSize(out bufferLength, out numBuffers);
			bufferLengthOut.Value = bufferLength;
			numBuffersOut.Value = numBuffers;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		override public bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
