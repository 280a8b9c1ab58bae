/*
 * Exposes a GetComponent(Type) lookup on an AudioHighPassFilter as a visual logic block.
 * OnInitializeDefaultData registers the Exit and Error triggers. In reads the instance and type
 * inputs, runs the lookup, and writes the component it finds and a copy of the type to the
 * outputs.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
[VisualLogicBlockDescription(@"AudioHighPassFilter.GetComponent()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponent", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
	public class AudioHighPassFilterGetComponentDo : LogicBlock
	{
		
		
		public Variable AudioHighPassFilterIn;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(Type), Name="type")]
		public Variable typeIn;
		
		[Parameter(VariableType.Output, typeof(Type), Name="type")]
		public Variable typeOut;
		
		[Parameter(VariableType.Output, typeof(Component), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast gives null for a missing instance and for a value of another type, so
			// both cases take the Error path.
			var AudioHighPassFilterInValue = (AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter);
			if(AudioHighPassFilterInValue == null)
			{
				errorMessage.Value = "AudioHighPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// If no component matches, result is null and the block still takes the success path.
			// A type input that is not a Type throws InvalidCastException before any output is
			// written.
			result.Value = AudioHighPassFilterInValue.GetComponent((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
