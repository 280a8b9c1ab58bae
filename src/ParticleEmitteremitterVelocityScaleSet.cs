/*
 * Writes the value in emitterVelocityScaleIn to the emitterVelocityScale property of the
 * ParticleEmitter in ParticleEmitterIn. It then passes that same emitter reference out through
 * ParticleEmitterOut and calls the parameterless ActivateTrigger. Without a live emitter it
 * reports an error and changes nothing.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using Obvobex;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
    [VisualLogicBlock("emitterVelocityScale", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set")]
    [VisualLogicBlockDescription("Sets emitterVelocityScale (Single) property of ParticleEmitter")]
    public class ParticleEmitteremitterVelocityScaleSet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        /// <summary>
        /// Must hold a boxed float: the (float) unboxing cast throws for an int, a double or null
        /// rather than routing to Error.
        /// </summary>
        public Variable emitterVelocityScaleIn;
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
                /// Set ParticleEmitter.emitterVelocityScale to a specific value
                (ParticleEmitterIn.Value as ParticleEmitter).emitterVelocityScale = (float)emitterVelocityScaleIn.Value;
                /// Return ParticleEmitter
                ParticleEmitterOut.Value = (ParticleEmitterIn.Value as ParticleEmitter);
                /// Perform step Exit
                ActivateTrigger();
            }
            else
            {
                // ParticleEmitterOut is not written here, so it keeps whatever it held before.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
