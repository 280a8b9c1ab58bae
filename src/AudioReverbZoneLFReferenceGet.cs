/*
 * Fetches LFReference from the AudioReverbZone in AudioReverbZoneIn and places it on
 * lfreferenceOut, firing Error with a message instead when the input holds no zone.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return LFReference (Single) property of AudioReverbZone")]
    [VisualLogicBlock("LFReference", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
    public class AudioReverbZoneLFReferenceGet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable lfreferenceOut;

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
            // Because target is typed as AudioReverbZone, this comparison uses Unity's overloaded
            // equality, so a destroyed component is treated like null.
            bool result = target != null;
            if(!result)
            {
                errorMessage.Value = "AudioReverbZone is NULL";
                ActivateTrigger("Error");
            }
            else if(result == Condition)
            {
                // On the error path lfreferenceOut is left untouched.
                lfreferenceOut.Value = target.LFReference;
                ActivateTrigger();
            }
        }
    }
}
