/*
 * Writes the Vector3 from rndVelocityIn to rndVelocity on the ParticleEmitter in
 * ParticleEmitterIn. It then passes that emitter on through ParticleEmitterOut and calls the
 * parameterless ActivateTrigger. When ParticleEmitterIn holds no live emitter, it reports an error
 * and assigns nothing.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using Obvobex;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
    [VisualLogicBlock("rndVelocity", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set")]
    [VisualLogicBlockDescription("Sets rndVelocity (Vector3) property of ParticleEmitter")]
    public class ParticleEmitterrndVelocitySet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        /// <summary>
        /// Must box a Vector3; the unboxing cast throws for null or for another type, such as a
        /// Vector2, rather than routing to Error.
        /// </summary>
        public Variable rndVelocityIn;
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
                /// Set ParticleEmitter.rndVelocity to a specific value
                (ParticleEmitterIn.Value as ParticleEmitter).rndVelocity = (Vector3)rndVelocityIn.Value;
                /// Return ParticleEmitter
                ParticleEmitterOut.Value = (ParticleEmitterIn.Value as ParticleEmitter);
                /// Perform step Exit
                ActivateTrigger();
            }
            else
            {
                // ParticleEmitterOut keeps its earlier value on this path.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
