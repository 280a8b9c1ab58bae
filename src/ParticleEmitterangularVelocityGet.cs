/*
 * Copies the angularVelocity float of the ParticleEmitter in ParticleEmitterIn into
 * angularvelocityOut, then calls the parameterless ActivateTrigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using Obvobex;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
    [VisualLogicBlock("angularVelocity", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return angularVelocity (Single) property of ParticleEmitter")]
    public class ParticleEmitterangularVelocityGet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        public Variable angularvelocityOut;
        [Parameter(VariableType.StringBuilder, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// The Error name registered here must match the string that In passes to ActivateTrigger
        /// on failure.
        /// </summary>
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
                /// Return ParticleEmitter.angularVelocity
                angularvelocityOut.Value = (ParticleEmitterIn.Value as ParticleEmitter).angularVelocity;
                /// Perform step Exit
                ActivateTrigger();
            }
            else
            {
                // Reached when the input is null, a destroyed emitter, or a value of another type,
                // since the as-cast yields null for each of them. The message is written before
                // Error fires, and angularvelocityOut keeps its old value.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
