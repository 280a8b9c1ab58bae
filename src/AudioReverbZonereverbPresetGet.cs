/*
 * Reads the reverbPreset enum of the AudioReverbZone on AudioReverbZoneIn and places it in
 * reverbpresetOut. In checks the zone first, using Unity's null comparison, so destroyed
 * components also count as missing. Missing zones set the error message and fire Error. Live ones
 * copy the preset and continue via the unnamed ActivateTrigger call.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("reverbPreset", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
[VisualLogicBlockDescription("Return reverbPreset (AudioReverbPreset) property of AudioReverbZone")]
public class AudioReverbZonereverbPresetGet : LogicBlock {

    public Variable AudioReverbZoneIn;

    public Variable reverbpresetOut;
    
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
			// The enum value is stored as read, with no conversion to a name or number.
			reverbpresetOut.Value = cdf.reverbPreset;
			this.ActivateTrigger();
			return;
        }
    }
}
}
