/*
 * Assigns the AudioReverbPreset carried by reverbPresetIn to the incoming AudioReverbFilter and
 * hands the same instance on through AudioReverbFilterOut; without a filter it fills errorMessage
 * and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets reverbPreset (AudioReverbPreset) property of AudioReverbFilter")]
	[VisualLogicBlock("reverbPreset",  "UnityEngine/AudioReverbFilter", ParentName = "AudioReverbFilter Set")]
	public class AudioReverbFilterreverbPresetSet : LogicBlock{
	    public Variable AudioReverbFilterIn;
	    public Variable reverbPresetIn;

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
	        	v.reverbPreset = (AudioReverbPreset)reverbPresetIn.Value;
			if ((v != null) == exitState)
	        	AudioReverbFilterOut.Value = (AudioReverbFilter)v;
			if ((v != null) == exitState)
				ActivateTrigger();
		}
		//Reactions
		
	}

}
