/*
 * Reads the hingeJoint property of an AudioHighPassFilter into hingejointOut. In validates the
 * input with Unity's null check and fires Error with a message when the input is absent. Otherwise
 * it copies the property and continues.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ObsoleteAttribute]
[VisualLogicBlock("hingeJoint", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of AudioHighPassFilter")]
	public class AudioHighPassFilterhingeJointGet : LogicBlock
	{
		
		
		public Variable AudioHighPassFilterIn;
		
		[Parameter(VariableType.Output, typeof(HingeJoint), Name="hingeJoint")]
		public Variable hingejointOut;
		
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
			// b stays true, so the else-if repeats the non-null test and always passes here.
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
			{hingejointOut.Value = AudioHighPassFilterInValue.hingeJoint;
			ActivateTrigger();}
		}
	}
}
