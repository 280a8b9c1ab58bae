/*
 * Reads roomRolloff from the AudioReverbFilter on AudioReverbFilterIn into roomrolloffOut, then
 * fires the no-argument trigger; with no usable filter it writes "AudioReverbFilter is NULL" to
 * errorMessage and fires "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return roomRolloff (Single) property of AudioReverbFilter")]
	[VisualLogicBlock("roomRolloff",  "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Get")]
	public class AudioReverbFilterroomRolloffGet : LogicBlock{
	    public Variable AudioReverbFilterIn;
	        
	    public Variable roomrolloffOut;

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
			// Because exitState is true, this branch runs exactly when v is null, after which the
			// block returns without touching roomrolloffOut.
			if ((v != null) != exitState)
			{
	            errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if ((v != null) == exitState)
				roomrolloffOut.Value = v.roomRolloff;
			if ((v != null) == exitState)
				ActivateTrigger();
		}
		//Reactions
		
	}

}
