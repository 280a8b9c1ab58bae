/*
 * Reads the particleEmitter property of the ParticleSystem in ParticleSystemIn into
 * particleemitterOut and fires the unnamed trigger. A null, destroyed or wrongly typed input sets
 * errorMessage and fires "Error" instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of ParticleSystem")]
    [VisualLogicBlock("particleEmitter", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [System.Obsolete]
    public class ParticleSystemparticleEmitterGet : LogicBlock
    {
        public Variable ParticleSystemIn;

        [Parameter(VariableType.Out, typeof(ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {

            // In fires these exact strings, so they must match what is registered here.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            bool status=true;
            // Get source object ( ParticleSystem ) from the given Variable
            ParticleSystem component = ParticleSystemIn.Value as ParticleSystem;
            // Both non-ParticleSystem values (null after "as") and destroyed components (null
            // under Unity's ==) are routed to the error trigger.
            if (component == null)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                // Activate error logic blocks
                ActivateTrigger("Error");
                return;
            }
            // Get particleEmitter from the ParticleSystem
            if (status==(component != null))
            {
            
            // The property's return value, null included, is written before the unnamed trigger
            // passes control to the next blocks.
            particleemitterOut.Value = component.particleEmitter;

            // Call next active logic blocks
            ActivateTrigger();
            }
        }
    }
}
