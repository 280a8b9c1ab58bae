/*
 * Assigns roomLFIn, cast to int, to roomLF on the AudioReverbZone from AudioReverbZoneIn and
 * passes the zone on through AudioReverbZoneOut; without a zone it sets errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets roomLF (Int32) property of AudioReverbZone")]
    [VisualLogicBlock("roomLF", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
    public class AudioReverbZoneroomLFSet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable roomLFIn;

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
            // The as cast yields null for an unset input and for a value of another type alike.
            var target = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            bool result = target != null;
            if(!result)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
            }
            else if(result == Condition)
            {
                // The int cast throws on an input that cannot be cast, before AudioReverbZoneOut
                // is set or any trigger fires.
                target.roomLF = (int)roomLFIn.Value;
                AudioReverbZoneOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
