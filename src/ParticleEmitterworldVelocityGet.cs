/*
 * Reads the worldVelocity Vector3 of the ParticleEmitter in ParticleEmitterIn into
 * worldvelocityOut and calls the parameterless ActivateTrigger. When the input is not a live
 * emitter, it reports through errorMessage and Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using Obvobex;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
    [VisualLogicBlock("worldVelocity", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return worldVelocity (Vector3) property of ParticleEmitter")]
    public class ParticleEmitterworldVelocityGet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        /// <summary>
        /// Holds a boxed copy of the struct, so changing it does not alter the emitter.
        /// </summary>
        public Variable worldvelocityOut;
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
                /// Return ParticleEmitter.worldVelocity
                worldvelocityOut.Value = (ParticleEmitterIn.Value as ParticleEmitter).worldVelocity;
                /// Perform step Exit
                ActivateTrigger();
            }
            else
            {
                // The as-cast yields null for a null, destroyed or wrongly typed input, so each of
                // them takes this branch.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
