/*
 * Sets reflectionsDelay on the AudioReverbZone in AudioReverbZoneIn from reflectionsDelayIn and
 * forwards the zone on AudioReverbZoneOut for chaining; a null or wrongly typed zone input goes to
 * Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets reflectionsDelay (Single) property of AudioReverbZone")]
    [VisualLogicBlock("reflectionsDelay", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
    public class AudioReverbZonereflectionsDelaySet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable reflectionsDelayIn;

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
            // An unset input and a value of another type both give null from the as cast.
            var target = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
            bool result = target != null;
            if(!result)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
            }
            else if(result == Condition)
            {
                // A value that cannot be cast to float throws here, before AudioReverbZoneOut is
                // set or any trigger fires.
                target.reflectionsDelay = (float)reflectionsDelayIn.Value;
                AudioReverbZoneOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
