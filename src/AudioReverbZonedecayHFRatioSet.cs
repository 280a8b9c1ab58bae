/*
 * Assigns decayHFRatioIn to decayHFRatio on the AudioReverbZone from AudioReverbZoneIn and
 * forwards that same zone reference on AudioReverbZoneOut, or reports a null zone through
 * errorMessage and Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets decayHFRatio (Single) property of AudioReverbZone")]
    [VisualLogicBlock("decayHFRatio", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
    public class AudioReverbZonedecayHFRatioSet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable decayHFRatioIn;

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
                // The float cast runs before either output or trigger, so an input that cannot be
                // cast throws and leaves the zone unchanged.
                target.decayHFRatio = (float)decayHFRatioIn.Value;
                // Forwarding the input reference lets a chain of Set blocks configure one zone.
                AudioReverbZoneOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
