/*
 * Publishes roomHF of the incoming AudioReverbFilter on roomhfOut; a missing filter routes to
 * "Error" with errorMessage set, and the output is then left as it was.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return roomHF (Single) property of AudioReverbFilter")]
	[VisualLogicBlock("roomHF",  "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Get")]
	public class AudioReverbFilterroomHFGet : LogicBlock{
	    public Variable AudioReverbFilterIn;
	        
	    public Variable roomhfOut;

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
			// exitState is always true, so the block errors exactly when the as cast gave null,
			// for a null input or one of another type.
			if ((v != null) != exitState)
			{
	            errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if ((v != null) == exitState)
				roomhfOut.Value = v.roomHF;
			if ((v != null) == exitState)
				ActivateTrigger();
		}
		//Reactions
		
	}

}
