/*
 * Reads the Int32 reflections property from the AudioReverbZone in AudioReverbZoneIn onto
 * reflectionsOut, or sets errorMessage and fires Error when the input has no zone.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return reflections (Int32) property of AudioReverbZone")]
    [VisualLogicBlock("reflections", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
    public class AudioReverbZonereflectionsGet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable reflectionsOut;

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
            // With Condition fixed to true, the else-if branch runs for every non-null target, so
            // exactly one trigger fires per call.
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
                reflectionsOut.Value = target.reflections;
                ActivateTrigger();
            }
        }
    }
}
