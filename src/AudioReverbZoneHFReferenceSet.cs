/*
 * Writes the value from HFReferenceIn into the HFReference property of the AudioReverbZone in
 * AudioReverbZoneIn, then passes the same zone on through AudioReverbZoneOut so further blocks can
 * act on it.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets HFReference (Single) property of AudioReverbZone")]
    [VisualLogicBlock("HFReference", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
    public class AudioReverbZoneHFReferenceSet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable HFReferenceIn;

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
                // Nothing is written to the zone or to AudioReverbZoneOut on this path.
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
            }
            else if(result == Condition)
            {
                // The cast throws if the input cannot be cast to float, and the exception skips
                // both triggers.
                target.HFReference = (float)HFReferenceIn.Value;
                AudioReverbZoneOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
