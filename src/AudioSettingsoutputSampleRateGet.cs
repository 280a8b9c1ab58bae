/*
 * Supplies the current AudioSettings.outputSampleRate through a get-value callback; the block has
 * no entry or output triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("outputSampleRate", "UnityEngine/AudioSettings", ParentName = "AudioSettings Get")]
	[VisualLogicBlockDescription("Return outputSampleRate (Int32) property of AudioSettings")]
	public class AudioSettingsoutputSampleRateGet : LogicBlock
	{ 
		/// <summary>
		/// The attribute names the callback by its string name, so renaming the method means
		/// updating this string too.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "outputSampleRateOut_onGetValue")] 
		public Variable outputSampleRate = new Variable();

		public void outputSampleRateOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = AudioSettings.outputSampleRate;
		}
	}
}
