/*
 * Reads the room value of the AudioReverbFilter on AudioReverbFilterIn into roomOut and fires the
 * no-argument trigger, or sets errorMessage and fires "Error" when the input is null or not a
 * filter.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return room (Single) property of AudioReverbFilter")]
	[VisualLogicBlock("room",  "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Get")]
	public class AudioReverbFilterroomGet : LogicBlock{
	    public Variable AudioReverbFilterIn;
	        
	    public Variable roomOut;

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
				roomOut.Value = v.room;
			if ((v != null) == exitState)
				ActivateTrigger();
		}
		//Reactions
		
	}

}
