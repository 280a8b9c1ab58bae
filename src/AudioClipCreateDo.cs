/*
 * Exposes AudioClip.Create as a visual logic block. When the entry trigger In fires, the six input
 * variables are cast to their Unity types and a new clip is built into result. Each input is then
 * echoed to its matching output, and the default and custom triggers fire in that order. The block
 * keeps no state between calls beyond the values left in its variables.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Create", "UnityEngine/AudioClip", ParentName = "AudioClip Do")]
	[VisualLogicBlockDescriptionAttribute("AudioClip.Create()\r\n\r\nInput parameters:\r\n - name (String)\r\n - lengthSamples (Int32)\r\n - channels (Int32)\r\n - frequency (Int32)\r\n - _3D (Boolean)\r\n - stream (Boolean)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - lengthSamples (Int32)\r\n - channels (Int32)\r\n - frequency (Int32)\r\n - _3D (Boolean)\r\n - stream (Boolean)\r\n - result (AudioClip)\r\n")]
	public class AudioClipCreateDo : LogicBlock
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
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
		    
		    // Each cast unboxes the stored object, so a null or wrongly typed value in an Int32 or
		    // Boolean input throws before any output is written. A null name passes through the
		    // string cast.
		    result.Value = AudioClip.Create((string)nameIn.Value, (int)lengthSamplesIn.Value, (int)channelsIn.Value, (int)frequencyIn.Value, (bool)_3DIn.Value, (bool)streamIn.Value);
		    
		    nameOut.Value = nameIn.Value;
		    lengthSamplesOut.Value = lengthSamplesIn.Value;
		    channelsOut.Value = channelsIn.Value;
		    frequencyOut.Value = frequencyIn.Value;
		    _3DOut.Value = _3DIn.Value;
		    streamOut.Value = streamIn.Value;
		    
		    ActivateTrigger();
		    ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
		    return true;
		}
	}
}
