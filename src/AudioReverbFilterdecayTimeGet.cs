/*
 * Reads the decayTime value from an AudioReverbFilter arriving on AudioReverbFilterIn and
 * publishes it on decaytimeOut, then fires the no-argument trigger; a missing filter instead sets
 * errorMessage and fires "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return decayTime (Single) property of AudioReverbFilter")]
	[VisualLogicBlock("decayTime",  "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Get")]
	public class AudioReverbFilterdecayTimeGet : LogicBlock{
	    public Variable AudioReverbFilterIn;
	        
	    public Variable decaytimeOut;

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
			// exitState is fixed at true, so this test is v == null; the as cast also yields null
			// when the input holds another type, so that case lands here too.
			if ((v != null) != exitState)
			{
	            errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if ((v != null) == exitState)
				decaytimeOut.Value = v.decayTime;
			if ((v != null) == exitState)
				ActivateTrigger();
		}
		//Reactions
		
	}

}
