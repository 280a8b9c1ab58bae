/*
 * Assigns reverbDelayIn to reverbDelay on the AudioReverbZone from AudioReverbZoneIn and forwards
 * the same zone on AudioReverbZoneOut; when no zone is present it sets errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets reverbDelay (Single) property of AudioReverbZone")]
    [VisualLogicBlock("reverbDelay", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
    public class AudioReverbZonereverbDelaySet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable reverbDelayIn;

        public Variable AudioReverbZoneOut;

        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool Condition = true;
            var target = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            bool result = target != null;
            if(!result)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
            }
            else if(result == Condition)
            {
                // The float cast throws for an input that cannot be cast, leaving
                // AudioReverbZoneOut unset and firing no trigger.
                target.reverbDelay = (float)reverbDelayIn.Value;
                // Forwarding the input reference lets further Set blocks keep configuring this
                // zone.
                AudioReverbZoneOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
