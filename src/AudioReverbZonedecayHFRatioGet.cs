/*
 * Reads decayHFRatio from the zone given on AudioReverbZoneIn into decayhfratioOut; a missing or
 * wrongly typed input instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return decayHFRatio (Single) property of AudioReverbZone")]
    [VisualLogicBlock("decayHFRatio", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
    public class AudioReverbZonedecayHFRatioGet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable decayhfratioOut;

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
            // Condition is the constant true, so the else-if branch runs whenever target is
            // non-null and exactly one trigger fires per call.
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
                // Set only here, so the output keeps its previous value after an Error.
                decayhfratioOut.Value = target.decayHFRatio;
                ActivateTrigger();
            }
        }
    }
}
