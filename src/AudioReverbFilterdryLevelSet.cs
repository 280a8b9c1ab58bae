/*
 * Copies dryLevelIn onto the dryLevel of the incoming AudioReverbFilter and forwards the same, now
 * modified, instance on AudioReverbFilterOut; a null or wrongly typed filter input goes to
 * "Error".
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets dryLevel (Single) property of AudioReverbFilter")]
	[VisualLogicBlock("dryLevel",  "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Set")]
	public class AudioReverbFilterdryLevelSet : LogicBlock{
	    public Variable AudioReverbFilterIn;
	    public Variable dryLevelIn;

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
	        	v.dryLevel = (Single)dryLevelIn.Value;
			if ((v != null) == exitState)
	        	AudioReverbFilterOut.Value = (AudioReverbFilter)v;
			if ((v != null) == exitState)
				ActivateTrigger();
		}
		//Reactions
		
	}

}
