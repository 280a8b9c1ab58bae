/*
 * Exposes GetComponentInChildren(Type) on an AudioHighPassFilter as a logic block. In validates
 * the instance, searches it and its child objects for a component of type t, and writes the first
 * match and the echoed t to the outputs. The Exit and Error triggers registered at initialization
 * are the only routes out.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
[VisualLogicBlockDescription(@"AudioHighPassFilter.GetComponentInChildren()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
	public class AudioHighPassFilterGetComponentInChildrenDo : LogicBlock
	{
		
		
		public Variable AudioHighPassFilterIn;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(Type), Name="t")]
		public Variable tIn;
		
		[Parameter(VariableType.Output, typeof(Type), Name="t")]
		public Variable tOut;
		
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
			// Unity's overloaded null check also treats a destroyed filter as null here, so that
			// case fires Error too.
			var AudioHighPassFilterInValue = (AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter);
			if(AudioHighPassFilterInValue == null)
			{
				errorMessage.Value = "AudioHighPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The search starts with the filter's own GameObject before it looks at the children.
			// If nothing matches, result becomes null and the success path still runs.
			result.Value = AudioHighPassFilterInValue.GetComponentInChildren((Type)tIn.Value);
			// t is echoed only after the search returns without throwing.
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
