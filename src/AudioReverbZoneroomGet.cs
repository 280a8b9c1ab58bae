/*
 * Reads the int room value of the AudioReverbZone on AudioReverbZoneIn into roomOut. A null,
 * mistyped or destroyed input sets the error message and fires Error. A live zone has room copied
 * out, after which the unnamed ActivateTrigger call continues the flow.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("room", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
[VisualLogicBlockDescription("Return room (Int32) property of AudioReverbZone")]
public class AudioReverbZoneroomGet : LogicBlock {

    public Variable AudioReverbZoneIn;

    public Variable roomOut;
    
    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
    public Variable errorMessage;
    public override void OnInitializeDefaultData() {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In() {
		
		const bool CD_NotNULL = true;

        // An empty input and an object of any other type both end up null here.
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
			roomOut.Value = cdf.room;
			this.ActivateTrigger();
			return;
        }
    }
}
}
