/*
 * Variant of the AudioClip.Create block that also takes a PCM reader callback, so the new clip
 * pulls its sample data from that delegate. In runs straight through: it casts the inputs, creates
 * the clip into result, mirrors every input to its output, then fires the default trigger followed
 * by the custom triggers. GetUseCustomTriggers reports true for this block.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Create", "UnityEngine/AudioClip", ParentName = "AudioClip Do")]
	[VisualLogicBlockDescriptionAttribute("AudioClip.Create()\r\n\r\nInput parameters:\r\n - name (String)\r\n - lengthSamples (Int32)\r\n - channels (Int32)\r\n - frequency (Int32)\r\n - _3D (Boolean)\r\n - stream (Boolean)\r\n - pcmreadercallback (PCMReaderCallback)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - lengthSamples (Int32)\r\n - channels (Int32)\r\n - frequency (Int32)\r\n - _3D (Boolean)\r\n - stream (Boolean)\r\n - pcmreadercallback (PCMReaderCallback)\r\n - result (AudioClip)\r\n")]
	public class AudioClipCreateDo1 : LogicBlock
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
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
		    
		    // The callback input is cast to AudioClip.PCMReaderCallback. A null there passes the
		    // cast and reaches Create as null. Any other object type throws InvalidCastException
		    // here, before result or any output changes.
		    result.Value = AudioClip.Create((string)nameIn.Value, (int)lengthSamplesIn.Value, (int)channelsIn.Value, (int)frequencyIn.Value, (bool)_3DIn.Value, (bool)streamIn.Value, (AudioClip.PCMReaderCallback)pcmreadercallbackIn.Value);
		    
		    nameOut.Value = nameIn.Value;
		    lengthSamplesOut.Value = lengthSamplesIn.Value;
		    channelsOut.Value = channelsIn.Value;
		    frequencyOut.Value = frequencyIn.Value;
		    _3DOut.Value = _3DIn.Value;
		    streamOut.Value = streamIn.Value;
		    pcmreadercallbackOut.Value = pcmreadercallbackIn.Value;
		    
		    // Every output is set before either trigger call, so blocks wired after this one read
		    // the new clip and the echoed inputs.
		    ActivateTrigger();
		    ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
		    return true;
		}
	}
}
