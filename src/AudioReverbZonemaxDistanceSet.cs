/*
 * Assigns a float to an AudioReverbZone's maxDistance and passes the same zone on through
 * AudioReverbZoneOut. When In runs, a null or destroyed zone sets the error message and fires
 * Error before anything is written. Otherwise the property is set first, and only then is the zone
 * published and the flow continued.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("maxDistance", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
[VisualLogicBlockDescription("Sets maxDistance (Single) property of AudioReverbZone")]
public class AudioReverbZonemaxDistanceSet : LogicBlock {

    public Variable AudioReverbZoneIn;
    [Parameter(VariableType.Input, typeof(float), Name="maxDistance")]
    public Variable maxDistanceIn;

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
		// The input is cast straight to float; only the zone itself is checked above.
		cdf.maxDistance = ((float)(maxDistanceIn.Value));
		
		// The output holds the same component reference, so later blocks see the new maxDistance.
		AudioReverbZoneOut.Value = cdf;
        this.ActivateTrigger();

        return;
        }
    }
}
}
