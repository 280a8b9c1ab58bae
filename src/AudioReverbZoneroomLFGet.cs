/*
 * Copies the Int32 roomLF property from the AudioReverbZone in AudioReverbZoneIn to roomlfOut; a
 * missing zone instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return roomLF (Int32) property of AudioReverbZone")]
    [VisualLogicBlock("roomLF", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
    public class AudioReverbZoneroomLFGet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable roomlfOut;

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
            // With Condition fixed to true, the else-if runs for every non-null target, so each
            // call fires exactly one trigger.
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
                // roomlfOut is set only here and keeps its last value after an Error.
                roomlfOut.Value = target.roomLF;
                ActivateTrigger();
            }
        }
    }
}
