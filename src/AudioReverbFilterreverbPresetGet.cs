/*
 * Publishes the reverbPreset enum of the AudioReverbFilter on AudioReverbFilterIn through
 * reverbpresetOut, or reports "AudioReverbFilter is NULL" through errorMessage and the "Error"
 * trigger when no filter is supplied.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return reverbPreset (AudioReverbPreset) property of AudioReverbFilter")]
	[VisualLogicBlock("reverbPreset",  "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Get")]
	public class AudioReverbFilterreverbPresetGet : LogicBlock{
	    public Variable AudioReverbFilterIn;
	        
	    public Variable reverbpresetOut;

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
			// exitState is true, so this reduces to v == null.
			if ((v != null) != exitState)
			{
	            errorMessage.Value = "AudioReverbFilter is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if ((v != null) == exitState)
				reverbpresetOut.Value = v.reverbPreset;
			if ((v != null) == exitState)
				ActivateTrigger();
		}
		//Reactions
		
	}

}
