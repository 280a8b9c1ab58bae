/*
 * Reads HFReference from the AudioReverbZone in AudioReverbZoneIn onto hfreferenceOut; each call
 * to In fires exactly one trigger: Error when no zone is present, otherwise the parameterless
 * ActivateTrigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return HFReference (Single) property of AudioReverbZone")]
    [VisualLogicBlock("HFReference", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
    public class AudioReverbZoneHFReferenceGet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable hfreferenceOut;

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
            // The as cast gives null for an unset input and for a value of another type, so both
            // reach the Error branch.
            var target = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            bool result = target != null;
            if(!result)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
            }
            else if(result == Condition)
            {
                // Only written on this branch; after an Error the output keeps its previous value.
                hfreferenceOut.Value = target.HFReference;
                ActivateTrigger();
            }
        }
    }
}
