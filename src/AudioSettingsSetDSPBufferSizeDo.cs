/*
 * Applies a DSP buffer length and buffer count to AudioSettings and echoes both values to outputs.
 * It then fires the default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetDSPBufferSize", "UnityEngine/AudioSettings", ParentName = "AudioSettings Do")]
	[VisualLogicBlockDescription(@"AudioSettings.SetDSPBufferSize()

Input parameters:
 - bufferLength (Int32)
 - numBuffers (Int32)

Output parameters:
 - bufferLength (Int32)
 - numBuffers (Int32)
")]
	public class AudioSettingsSetDSPBufferSizeDo : LogicBlock
	{ 
		public Variable bufferLengthIn = new Variable();
		public Variable bufferLengthOut = new Variable();
		public Variable numBuffersIn = new Variable();
		public Variable numBuffersOut = new Variable();

		override public void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// Both inputs are unboxed with (int), so each must hold a boxed int; otherwise the
			// cast throws before the setting is applied.
			AudioSettings.SetDSPBufferSize((int)bufferLengthIn.Value, (int)numBuffersIn.Value);
			// The outputs copy the inputs as given rather than reading the settings back, so they
			// show the requested values.
			bufferLengthOut.Value = bufferLengthIn.Value;
			numBuffersOut.Value = numBuffersIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		override public bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
