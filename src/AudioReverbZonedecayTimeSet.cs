/*
 * Stores decayTimeIn into decayTime on the AudioReverbZone from AudioReverbZoneIn, then
 * republishes that zone on AudioReverbZoneOut; a missing zone sets errorMessage and fires Error
 * instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets decayTime (Single) property of AudioReverbZone")]
    [VisualLogicBlock("decayTime", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
    public class AudioReverbZonedecayTimeSet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable decayTimeIn;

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
                // On this path neither the zone nor AudioReverbZoneOut changes.
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
            }
            else if(result == Condition)
            {
                // If decayTimeIn does not hold a value castable to float, this line throws and no
                // trigger fires.
                target.decayTime = (float)decayTimeIn.Value;
                // Same object reference as the input, so later blocks see the updated decayTime.
                AudioReverbZoneOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
