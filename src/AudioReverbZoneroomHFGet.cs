/*
 * Reads the Int32 roomHF property from the AudioReverbZone in AudioReverbZoneIn onto roomhfOut, or
 * sets errorMessage and fires Error when no zone is supplied.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return roomHF (Int32) property of AudioReverbZone")]
    [VisualLogicBlock("roomHF", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
    public class AudioReverbZoneroomHFGet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable roomhfOut;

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
            // Because target is typed as AudioReverbZone, Unity's overloaded equality makes a
            // destroyed component count as null here.
            bool result = target != null;
            if(!result)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
            }
            else if(result == Condition)
            {
                // Only this branch writes roomhfOut; after an Error it keeps its prior value.
                roomhfOut.Value = target.roomHF;
                ActivateTrigger();
            }
        }
    }
}
