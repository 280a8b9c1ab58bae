/*
 * Copies decayTime from the AudioReverbZone in AudioReverbZoneIn to decaytimeOut when the input
 * holds one, and otherwise sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return decayTime (Single) property of AudioReverbZone")]
    [VisualLogicBlock("decayTime", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
    public class AudioReverbZonedecayTimeGet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable decaytimeOut;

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
            // The as cast maps both a null input and a value of some other type to null, so either
            // one leads to the Error branch.
            var target = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            bool result = target != null;
            if(!result)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
            }
            else if(result == Condition)
            {
                // decaytimeOut is written only on success; after an Error it still holds the
                // earlier value.
                decaytimeOut.Value = target.decayTime;
                ActivateTrigger();
            }
        }
    }
}
