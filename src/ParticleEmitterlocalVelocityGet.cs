/*
 * Reads localVelocity, a Vector3, from the ParticleEmitter in ParticleEmitterIn into
 * localvelocityOut and calls the parameterless ActivateTrigger. When no live emitter is given, it
 * sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using Obvobex;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
    [VisualLogicBlock("localVelocity", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return localVelocity (Vector3) property of ParticleEmitter")]
    public class ParticleEmitterlocalVelocityGet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        /// <summary>
        /// Vector3 is a struct, so this holds a boxed copy; changing it does not affect the
        /// emitter.
        /// </summary>
        public Variable localvelocityOut;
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
                /// Return ParticleEmitter.localVelocity
                localvelocityOut.Value = (ParticleEmitterIn.Value as ParticleEmitter).localVelocity;
                /// Perform step Exit
                ActivateTrigger();
            }
            else
            {
                // The as-cast turns a wrong-typed input into null, so that input shares this
                // message with a missing or destroyed emitter.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
