/*
 * Assigns an AudioReverbPreset to an AudioReverbZone's reverbPreset and forwards the zone through
 * AudioReverbZoneOut. A null or destroyed zone sets the error message and fires Error with nothing
 * changed. Otherwise the preset is written, the same zone is placed on the output, and the flow
 * continues.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("reverbPreset", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
[VisualLogicBlockDescription("Sets reverbPreset (AudioReverbPreset) property of AudioReverbZone")]
public class AudioReverbZonereverbPresetSet : LogicBlock {

    public Variable AudioReverbZoneIn;
    public Variable reverbPresetIn;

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
		// reverbPresetIn is cast to AudioReverbPreset directly; only the zone is checked
		// beforehand.
		cdf.reverbPreset = ((AudioReverbPreset)(reverbPresetIn.Value));
		
		// Forwarding the same reference lets later blocks keep working on the zone that was just
		// changed.
		AudioReverbZoneOut.Value = cdf;
        this.ActivateTrigger();

        return;
        }
    }
}
}
