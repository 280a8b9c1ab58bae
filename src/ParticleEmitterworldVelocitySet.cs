/*
 * Writes the Vector3 in worldVelocityIn to worldVelocity on the ParticleEmitter from
 * ParticleEmitterIn. It then forwards the same emitter through ParticleEmitterOut and calls the
 * parameterless ActivateTrigger, letting a following block keep acting on it. Without a live
 * emitter it fires Error and assigns nothing.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using Obvobex;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
    [VisualLogicBlock("worldVelocity", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set")]
    [VisualLogicBlockDescription("Sets worldVelocity (Vector3) property of ParticleEmitter")]
    public class ParticleEmitterworldVelocitySet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        /// <summary>
        /// Must box a Vector3; the unboxing cast throws on null or on another type instead of
        /// reaching Error.
        /// </summary>
        public Variable worldVelocityIn;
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
                /// Set ParticleEmitter.worldVelocity to a specific value
                (ParticleEmitterIn.Value as ParticleEmitter).worldVelocity = (Vector3)worldVelocityIn.Value;
                /// Return ParticleEmitter
                ParticleEmitterOut.Value = (ParticleEmitterIn.Value as ParticleEmitter);
                /// Perform step Exit
                ActivateTrigger();
            }
            else
            {
                // ParticleEmitterOut is not written here and keeps its earlier value.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
