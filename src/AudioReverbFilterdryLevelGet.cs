/*
 * Reads dryLevel from the AudioReverbFilter on AudioReverbFilterIn into drylevelOut and fires the
 * no-argument trigger; when no filter arrives it sets errorMessage and fires "Error" instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return dryLevel (Single) property of AudioReverbFilter")]
	[VisualLogicBlock("dryLevel",  "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Get")]
	public class AudioReverbFilterdryLevelGet : LogicBlock{
	    public Variable AudioReverbFilterIn;
	        
	    public Variable drylevelOut;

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
			// With exitState fixed at true this is v == null, which also covers an input of
			// another type, because the as cast yields null for it.
			if ((v != null) != exitState)
			{
	            errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if ((v != null) == exitState)
				drylevelOut.Value = v.dryLevel;
			if ((v != null) == exitState)
				ActivateTrigger();
		}
		//Reactions
		
	}

}
