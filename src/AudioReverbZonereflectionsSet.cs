/*
 * Writes reflectionsIn, cast to int, into reflections on the AudioReverbZone from
 * AudioReverbZoneIn and passes that zone on AudioReverbZoneOut; a missing zone is reported through
 * errorMessage and Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets reflections (Int32) property of AudioReverbZone")]
    [VisualLogicBlock("reflections", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
    public class AudioReverbZonereflectionsSet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable reflectionsIn;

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
                // On this path the zone and AudioReverbZoneOut are left as they were.
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
            }
            else if(result == Condition)
            {
                // An input that cannot be cast to int throws here, so neither trigger fires.
                target.reflections = (int)reflectionsIn.Value;
                // The same reference is forwarded, so downstream blocks see this change.
                AudioReverbZoneOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
