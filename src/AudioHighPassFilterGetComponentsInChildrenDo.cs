/*
 * Exposes GetComponentsInChildren(Type) on an AudioHighPassFilter as a logic block. In validates
 * the instance, collects every component of type t on the filter's object and its descendants into
 * a Component array, and outputs that array along with the echoed t. A null or wrong-typed
 * instance fires Error, and any other path continues without a trigger name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
	[VisualLogicBlockDescription(@"AudioHighPassFilter.GetComponentsInChildren()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[ObsoleteAttribute]
public class AudioHighPassFilterGetComponentsInChildrenDo : LogicBlock
	{
		
		
		public Variable AudioHighPassFilterIn;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(Type), Name="t")]
		public Variable tIn;
		
		[Parameter(VariableType.Output, typeof(Type), Name="t")]
		public Variable tOut;
		
		[Parameter(VariableType.Output, typeof(Component[]), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A value that is not an AudioHighPassFilter becomes null here and is reported with
			// the same message as a missing one.
			var AudioHighPassFilterInValue = (AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter);
			if(AudioHighPassFilterInValue == null)
			{
				errorMessage.Value = "AudioHighPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// If no component matches, the call returns an empty array rather than null. Casting a
			// non-Type input throws before result is written.
			result.Value = AudioHighPassFilterInValue.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
