/*
 * Writes a HideFlags value onto an AudioHighPassFilter and passes the same filter on. In rejects a
 * null or wrong-typed instance through Error. Otherwise it assigns the flags, stores the instance
 * in AudioHighPassFilterOut, and continues, so later blocks receive the filter that was modified.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
[VisualLogicBlock("hideFlags", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of AudioHighPassFilter")]
	public class AudioHighPassFilterhideFlagsSet : LogicBlock
	{
		
		
		public Variable AudioHighPassFilterIn;
		
		[Parameter(VariableType.Input, typeof(HideFlags), Name="hideFlags")]
		public Variable hideFlagsIn;
		
		public Variable AudioHighPassFilterOut;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// b is true, so the else-if runs for every non-null instance.
			bool b = true;
			var AudioHighPassFilterInValue = (AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter);
			var AudioHighPassFilterInValue_NotNull = (AudioHighPassFilterInValue != null);
			if(!AudioHighPassFilterInValue_NotNull)
			{
				errorMessage.Value = "AudioHighPassFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(AudioHighPassFilterInValue_NotNull == b)
			{AudioHighPassFilterInValue.hideFlags = (HideFlags)hideFlagsIn.Value;
			// The output is set only after the assignment succeeds, so it never refers to a filter
			// left unchanged by a failed cast.
			AudioHighPassFilterOut.Value = AudioHighPassFilterInValue;
			ActivateTrigger();}
		}
	}
}
