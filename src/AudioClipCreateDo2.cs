/*
 * Builds a procedural AudioClip with both a PCM reader callback and a PCM set-position callback,
 * the widest of the Create blocks. When In fires, the eight inputs are unboxed or cast and
 * AudioClip.Create stores its clip in result. Each input is then copied unchanged to the
 * same-named output. Last, the default trigger and then the custom triggers are activated, and
 * GetUseCustomTriggers returns true for this block.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Create", "UnityEngine/AudioClip", ParentName = "AudioClip Do")]
	[VisualLogicBlockDescriptionAttribute("AudioClip.Create()\r\n\r\nInput parameters:\r\n - name (String)\r\n - lengthSamples (Int32)\r\n - channels (Int32)\r\n - frequency (Int32)\r\n - _3D (Boolean)\r\n - stream (Boolean)\r\n - pcmreadercallback (PCMReaderCallback)\r\n - pcmsetpositioncallback (PCMSetPositionCallback)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - lengthSamples (Int32)\r\n - channels (Int32)\r\n - frequency (Int32)\r\n - _3D (Boolean)\r\n - stream (Boolean)\r\n - pcmreadercallback (PCMReaderCallback)\r\n - pcmsetpositioncallback (PCMSetPositionCallback)\r\n - result (AudioClip)\r\n")]
	public class AudioClipCreateDo2 : LogicBlock
	{	
		
		[ParameterAttribute (VariableType.Input,
			typeof (string),
		    Name="name")]
		public Variable nameIn;
		
		[ParameterAttribute (VariableType.Output,
			typeof (string),
		    Name="name")]
		public Variable nameOut;
		
		public Variable lengthSamplesIn;
		public Variable lengthSamplesOut;
		
		public Variable channelsIn;
		public Variable channelsOut;
		
		public Variable frequencyIn;
		public Variable frequencyOut;
		
		public Variable _3DIn;
		public Variable _3DOut;
		
		public Variable streamIn;
		public Variable streamOut;
		
		public Variable pcmreadercallbackIn;
		public Variable pcmreadercallbackOut;
		
		public Variable pcmsetpositioncallbackIn;
		public Variable pcmsetpositioncallbackOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
		    
		    // Argument order must match the Unity overload: name, sample count, channel count,
		    // frequency, the _3D flag, stream, reader callback, then position callback. Any failed
		    // cast throws here and leaves result and all outputs as they were.
		    result.Value = AudioClip.Create((string)nameIn.Value, (int)lengthSamplesIn.Value, (int)channelsIn.Value, (int)frequencyIn.Value, (bool)_3DIn.Value, (bool)streamIn.Value, (AudioClip.PCMReaderCallback)pcmreadercallbackIn.Value, (AudioClip.PCMSetPositionCallback)pcmsetpositioncallbackIn.Value);
		    
		    nameOut.Value = nameIn.Value;
		    lengthSamplesOut.Value = lengthSamplesIn.Value;
		    channelsOut.Value = channelsIn.Value;
		    frequencyOut.Value = frequencyIn.Value;
		    _3DOut.Value = _3DIn.Value;
		    streamOut.Value = streamIn.Value;
		    pcmreadercallbackOut.Value = pcmreadercallbackIn.Value;
		    pcmsetpositioncallbackOut.Value = pcmsetpositioncallbackIn.Value;
		    
		    // Triggers fire only after every output assignment above, so downstream blocks see the
		    // full set of outputs.
		    ActivateTrigger();
		    ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
		    return true;
		}
	}
}
