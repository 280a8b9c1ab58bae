/*
 * Writes the int in roomIn to the room property of the AudioReverbZone on AudioReverbZoneIn and
 * forwards that zone through AudioReverbZoneOut. The zone is checked before the write, so the
 * Error path leaves it unchanged. On success the order is write, publish, continue.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("room", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
[VisualLogicBlockDescription("Sets room (Int32) property of AudioReverbZone")]
public class AudioReverbZoneroomSet : LogicBlock {

    public Variable AudioReverbZoneIn;
    public Variable roomIn;

    public Variable AudioReverbZoneOut;
    
    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData() {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In() {
		
		const bool CD_NotNULL = true;

        AudioReverbZone cdf = AudioReverbZoneIn.Value as AudioReverbZone;

        bool NotNULL = cdf != null;

        if (NotNULL != CD_NotNULL)
        {
			errorMessage.Value = "AudioReverbZone is NULL";
            this.ActivateTrigger("Error");
            return;
        }

        if (NotNULL == CD_NotNULL)
        {
		// roomIn is cast to int with no check; only the zone gets a null test above.
		cdf.room = ((int)(roomIn.Value));
		
		// The output carries the same component, not a copy, so the new room value is visible
		// downstream.
		AudioReverbZoneOut.Value = cdf;
        this.ActivateTrigger();

        return;
        }
    }
}
}
