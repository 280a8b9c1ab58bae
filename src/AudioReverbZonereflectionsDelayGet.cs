/*
 * Reads reflectionsDelay from the AudioReverbZone in AudioReverbZoneIn onto reflectionsdelayOut;
 * when no zone is present it writes errorMessage and fires Error, so each call fires one trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return reflectionsDelay (Single) property of AudioReverbZone")]
    [VisualLogicBlock("reflectionsDelay", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
    public class AudioReverbZonereflectionsDelayGet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable reflectionsdelayOut;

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
            // target is typed as AudioReverbZone, so Unity's overloaded equality applies and a
            // destroyed component also counts as null here.
            bool result = target != null;
            if(!result)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
            }
            else if(result == Condition)
            {
                // Only this branch writes the output; an Error leaves its prior value.
                reflectionsdelayOut.Value = target.reflectionsDelay;
                ActivateTrigger();
            }
        }
    }
}
