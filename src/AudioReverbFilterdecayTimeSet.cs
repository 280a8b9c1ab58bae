/*
 * Writes decayTimeIn into the decayTime of the AudioReverbFilter on AudioReverbFilterIn, then
 * passes that same instance out on AudioReverbFilterOut so later blocks keep working on it; a null
 * or non-filter input goes to "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets decayTime (Single) property of AudioReverbFilter")]
	[VisualLogicBlock("decayTime",  "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Set")]
	public class AudioReverbFilterdecayTimeSet : LogicBlock{
	    public Variable AudioReverbFilterIn;
	    public Variable decayTimeIn;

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
	        	v.decayTime = (Single)decayTimeIn.Value;
			if ((v != null) == exitState)
	        	AudioReverbFilterOut.Value = (AudioReverbFilter)v;
			if ((v != null) == exitState)
				ActivateTrigger();
		}
		//Reactions
		
	}

}
