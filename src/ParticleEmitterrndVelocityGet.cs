/*
 * Reads the rndVelocity Vector3 of the ParticleEmitter in ParticleEmitterIn into rndvelocityOut
 * and calls the parameterless ActivateTrigger. When the input is not a live emitter, it sets
 * errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using Obvobex;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
    [VisualLogicBlock("rndVelocity", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return rndVelocity (Vector3) property of ParticleEmitter")]
    public class ParticleEmitterrndVelocityGet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        /// <summary>
        /// Gets a boxed copy of the struct, so later edits to it leave the emitter unchanged; the
        /// rndVelocity Set block writes a value back.
        /// </summary>
        public Variable rndvelocityOut;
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
                /// Return ParticleEmitter.rndVelocity
                rndvelocityOut.Value = (ParticleEmitterIn.Value as ParticleEmitter).rndVelocity;
                /// Perform step Exit
                ActivateTrigger();
            }
            else
            {
                // A wrong-typed input lands here too, since the as-cast returns null for it.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
