/*
 * Reads the float minDistance of the AudioReverbZone on AudioReverbZoneIn into mindistanceOut. A
 * null input, a wrong type or a destroyed component sets "AudioReverbZone is NULL" and fires
 * Error. A live zone has its value copied out, followed by the unnamed ActivateTrigger call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("minDistance", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
[VisualLogicBlockDescription("Return minDistance (Single) property of AudioReverbZone")]
public class AudioReverbZoneminDistanceGet : LogicBlock {

    public Variable AudioReverbZoneIn;

    public Variable mindistanceOut;
    
    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData() {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In() {
		
		const bool CD_NotNULL = true;

        // An empty input and a non-zone object both become null here and follow the same error
        // path.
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
			mindistanceOut.Value = cdf.minDistance;
			this.ActivateTrigger();
			return;
        }
    }
}
}
