/*
 * Copies reverbDelay from the AudioReverbZone in AudioReverbZoneIn to reverbdelayOut; a null or
 * wrongly typed input instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return reverbDelay (Single) property of AudioReverbZone")]
    [VisualLogicBlock("reverbDelay", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
    public class AudioReverbZonereverbDelayGet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable reverbdelayOut;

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
            // Unity's overloaded equality on the typed target also treats a destroyed component as
            // null, sending it to Error.
            bool result = target != null;
            if(!result)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
            }
            else if(result == Condition)
            {
                // reverbdelayOut changes only here, so after an Error it keeps its last value.
                reverbdelayOut.Value = target.reverbDelay;
                ActivateTrigger();
            }
        }
    }
}
