/*
 * Reads the hideFlags value of an AudioHighPassFilter into hideflagsOut. The input is checked
 * first: a null, destroyed, or wrong-typed value sets errorMessage and fires Error. A valid value
 * is read and then continues through the unnamed trigger call.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of AudioHighPassFilter")]
	[VisualLogicBlock("hideFlags", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	public class AudioHighPassFilterhideFlagsGet : LogicBlock
	{
		
		
		public Variable AudioHighPassFilterIn;
		
		[Parameter(VariableType.Output, typeof(HideFlags), Name="hideFlags")]
		public Variable hideflagsOut;
		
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
			// Because b is true, the else-if condition repeats the non-null test. Removing either
			// branch would leave the flow unchanged.
			bool b = true;
			// The as cast turns any non-filter input into null instead of throwing.
			var AudioHighPassFilterInValue = (AudioHighPassFilterIn.Value as UnityEngine.AudioHighPassFilter);
			var AudioHighPassFilterInValue_NotNull = (AudioHighPassFilterInValue != null);
			if(!AudioHighPassFilterInValue_NotNull)
			{
				errorMessage.Value = "AudioHighPassFilter is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(AudioHighPassFilterInValue_NotNull == b)
			{hideflagsOut.Value = AudioHighPassFilterInValue.hideFlags;
			ActivateTrigger();}
		}
	}
}
