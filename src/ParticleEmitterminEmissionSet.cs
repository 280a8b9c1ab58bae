/*
 * Copies the float in minEmissionIn onto minEmission of the ParticleEmitter in ParticleEmitterIn.
 * It forwards that same emitter through ParticleEmitterOut before calling the parameterless
 * ActivateTrigger. No check against maxEmission is made here.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using Obvobex;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
    [VisualLogicBlock("minEmission", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set")]
    [VisualLogicBlockDescription("Sets minEmission (Single) property of ParticleEmitter")]
    public class ParticleEmitterminEmissionSet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        /// <summary>
        /// The (float) cast unboxes, so this must hold a float; an int, a double or null throws
        /// instead of taking the Error path.
        /// </summary>
        public Variable minEmissionIn;
        public Variable ParticleEmitterOut;
        [Parameter(VariableType.StringBuilder, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            /// If ParticleEmitter is not null
            if ((ParticleEmitterIn.Value as ParticleEmitter) != null)
            {
                /// Set ParticleEmitter.minEmission to a specific value
                (ParticleEmitterIn.Value as ParticleEmitter).minEmission = (float)minEmissionIn.Value;
                /// Return ParticleEmitter
                ParticleEmitterOut.Value = (ParticleEmitterIn.Value as ParticleEmitter);
                /// Perform step Exit
                ActivateTrigger();
            }
            else
            {
                // Reached for a null, destroyed or non-emitter input; neither the emitter nor
                // ParticleEmitterOut is touched.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
