/*
 * Same block as the Type-based GetComponent wrapper, except that the component type is given as a
 * string name. In checks the AudioHighPassFilter input, calls GetComponent with that string, and
 * writes the match and the unchanged name to the outputs. It fires Error only when the instance is
 * missing or is the wrong type.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AudioHighPassFilter.GetComponent()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[ObsoleteAttribute]
[VisualLogicBlock("GetComponent", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
	public class AudioHighPassFilterGetComponentDo1 : LogicBlock
	{
		
		
		public Variable AudioHighPassFilterIn;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name="type")]
		public Variable typeIn;
		
		[Parameter(VariableType.Output, typeof(string), Name="type")]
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
			// A missing instance and a value of another type both cast to null here and fire
			// Error.
			var AudioHighPassFilterInValue = (AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter);
			if(AudioHighPassFilterInValue == null)
			{
				errorMessage.Value = "AudioHighPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// An unmatched name stores null in result without firing Error. A non-string input
			// throws InvalidCastException, but a null string passes the cast.
			result.Value = AudioHighPassFilterInValue.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
