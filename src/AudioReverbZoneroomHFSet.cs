/*
 * Writes roomHFIn, cast to int, to roomHF on the AudioReverbZone from AudioReverbZoneIn and
 * forwards the zone on AudioReverbZoneOut; a null or wrongly typed zone input ends in Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets roomHF (Int32) property of AudioReverbZone")]
    [VisualLogicBlock("roomHF", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
    public class AudioReverbZoneroomHFSet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable roomHFIn;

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
                // Neither the zone nor AudioReverbZoneOut is touched on this path.
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
            }
            else if(result == Condition)
            {
                // An input that cannot be cast to int throws here, so no trigger fires.
                target.roomHF = (int)roomHFIn.Value;
                // Same reference as the input, so later blocks see the new roomHF.
                AudioReverbZoneOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
