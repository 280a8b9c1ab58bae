/*
 * Writes roomRolloffIn into roomRolloff of the incoming AudioReverbFilter and forwards the same
 * reference on AudioReverbFilterOut; the change is made on the instance itself, so every holder of
 * that filter sees it.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets roomRolloff (Single) property of AudioReverbFilter")]
	[VisualLogicBlock("roomRolloff",  "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Set")]
	public class AudioReverbFilterroomRolloffSet : LogicBlock{
	    public Variable AudioReverbFilterIn;
	    public Variable roomRolloffIn;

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
	        	v.roomRolloff = (Single)roomRolloffIn.Value;
			if ((v != null) == exitState)
	        	AudioReverbFilterOut.Value = (AudioReverbFilter)v;
			if ((v != null) == exitState)
				ActivateTrigger();
		}
		//Reactions
		
	}

}
