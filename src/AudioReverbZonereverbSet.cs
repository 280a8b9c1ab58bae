/*
 * Stores reverbIn, cast to int, into reverb on the AudioReverbZone from AudioReverbZoneIn and
 * republishes that zone on AudioReverbZoneOut; a missing zone sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets reverb (Int32) property of AudioReverbZone")]
    [VisualLogicBlock("reverb", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
    public class AudioReverbZonereverbSet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable reverbIn;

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
            // Condition is constant true, so the else-if branch is taken for every non-null
            // target.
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
                // An input not castable to int throws before the output or any trigger is set.
                target.reverb = (int)reverbIn.Value;
                AudioReverbZoneOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
