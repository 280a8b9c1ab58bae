/*
 * Sets minDistance on the AudioReverbZone from AudioReverbZoneIn using the float in minDistanceIn.
 * The zone is then handed on through AudioReverbZoneOut. The zone check runs before any write, so
 * the Error path leaves the component unchanged. The success path writes, publishes the zone, then
 * continues the flow in that order.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("minDistance", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
[VisualLogicBlockDescription("Sets minDistance (Single) property of AudioReverbZone")]
public class AudioReverbZoneminDistanceSet : LogicBlock {

    public Variable AudioReverbZoneIn;
    public Variable minDistanceIn;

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
		// The value is unboxed as float without a guard; the null test covers only the zone.
		cdf.minDistance = ((float)(minDistanceIn.Value));
		
		// The same component is passed on rather than a copy, so downstream reads see this write.
		AudioReverbZoneOut.Value = cdf;
        this.ActivateTrigger();

        return;
        }
    }
}
}
