/*
 * Reads the Int32 reverb property from the AudioReverbZone in AudioReverbZoneIn onto reverbOut,
 * firing Error with a message instead when the input holds no zone.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return reverb (Int32) property of AudioReverbZone")]
    [VisualLogicBlock("reverb", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
    public class AudioReverbZonereverbGet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable reverbOut;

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
            // The as cast turns both a null input and a non-zone value into null, so both go to
            // the Error branch.
            var target = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            bool result = target != null;
            if(!result)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
            }
            else if(result == Condition)
            {
                // Written only on success; an Error leaves reverbOut unchanged.
                reverbOut.Value = target.reverb;
                ActivateTrigger();
            }
        }
    }
}
