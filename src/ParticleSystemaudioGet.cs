/*
 * Reads the audio property of the ParticleSystem held in ParticleSystemIn into audioOut and fires
 * the unnamed trigger. When the input is missing, destroyed or of another type, it sets
 * errorMessage and fires "Error" instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return audio (AudioSource) property of ParticleSystem")]
    [VisualLogicBlock("audio", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [System.Obsolete]
    public class ParticleSystemaudioGet : LogicBlock
    {
        public Variable ParticleSystemIn;

        [Parameter(VariableType.Out, typeof(AudioSource), Name = "audio")]
        public Variable audioOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {

            // These names must match the strings given to ActivateTrigger in In, or the error path
            // has nothing to fire.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            bool status=true;
            // Get source object ( ParticleSystem ) from the given Variable
            ParticleSystem component = ParticleSystemIn.Value as ParticleSystem;
            // "as" returns null for any non-ParticleSystem value, and Unity's == counts a
            // destroyed component as null, so each of these cases reports an error.
            if (component == null)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                // Activate error logic blocks
                ActivateTrigger("Error");
                return;
            }
            // Get audio from the ParticleSystem
            if (status==(component != null))
            {
            
            // Whatever the property returns is stored, null included, and the unnamed trigger
            // still fires afterwards.
            audioOut.Value = component.audio;

            // Call next active logic blocks
            ActivateTrigger();
            }
        }
    }
}
