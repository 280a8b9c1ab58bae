/*
 * Reads the float maxDistance from the AudioReverbZone on AudioReverbZoneIn and writes it to
 * maxdistanceOut. When In runs, a missing zone sets the error message and fires Error. Otherwise
 * the value is copied out and the flow continues through the unnamed ActivateTrigger call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("maxDistance", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
[VisualLogicBlockDescription("Return maxDistance (Single) property of AudioReverbZone")]
public class AudioReverbZonemaxDistanceGet : LogicBlock {

    public Variable AudioReverbZoneIn;

    [Parameter(VariableType.Output, typeof(float), Name="maxDistance")]
    public Variable maxdistanceOut;
    
    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData() {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In() {
		
		const bool CD_NotNULL = true;

        // The as cast gives null both for an empty input and for an object that is not an
        // AudioReverbZone.
        AudioReverbZone cdf = AudioReverbZoneIn.Value as AudioReverbZone;

        // Unity's overloaded != also treats a destroyed zone as null, so a destroyed zone takes
        // the Error branch too.
        bool NotNULL = cdf != null;

        if (NotNULL != CD_NotNULL)
        {
			errorMessage.Value = "AudioReverbZone is NULL";
            this.ActivateTrigger("Error");
            return;
        }

        if (NotNULL == CD_NotNULL)
        {
			maxdistanceOut.Value = cdf.maxDistance;
			this.ActivateTrigger();
			return;
        }
    }
}
}
