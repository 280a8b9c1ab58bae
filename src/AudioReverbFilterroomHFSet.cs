/*
 * Sets roomHF on the AudioReverbFilter from AudioReverbFilterIn to roomHFIn and outputs that same
 * filter on AudioReverbFilterOut; a null or non-filter input only sets errorMessage and fires
 * "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets roomHF (Single) property of AudioReverbFilter")]
	[VisualLogicBlock("roomHF",  "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Set")]
	public class AudioReverbFilterroomHFSet : LogicBlock{
	    public Variable AudioReverbFilterIn;
	    public Variable roomHFIn;

	    public Variable AudioReverbFilterOut;

	    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
	    public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
			}
	
		//Transitions
		[EntryTrigger]
		public void In()
		{
			bool exitState = true;
	        var v = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
			if ((v != null) != exitState)
			{
	            errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if ((v != null) == exitState)
	        	v.roomHF = (Single)roomHFIn.Value;
			if ((v != null) == exitState)
	        	AudioReverbFilterOut.Value = (AudioReverbFilter)v;
			if ((v != null) == exitState)
				ActivateTrigger();
		}
		//Reactions
		
	}

}
