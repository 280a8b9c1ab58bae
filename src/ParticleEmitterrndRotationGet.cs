/*
 * Reads the rndRotation bool of the ParticleEmitter in ParticleEmitterIn into rndrotationOut and
 * calls the parameterless ActivateTrigger. A missing, destroyed or wrongly typed input sets
 * errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using Obvobex;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
    [VisualLogicBlock("rndRotation", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return rndRotation (Boolean) property of ParticleEmitter")]
    public class ParticleEmitterrndRotationGet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        /// <summary>
        /// Holds a boxed bool after a successful In; it keeps its previous value when In takes the
        /// error path.
        /// </summary>
        public Variable rndrotationOut;
        [Parameter(VariableType.StringBuilder, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // In activates one of these two triggers on each call.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            /// If ParticleEmitter is not null
            if ((ParticleEmitterIn.Value as ParticleEmitter) != null)
            {
                /// Return ParticleEmitter.rndRotation
                rndrotationOut.Value = (ParticleEmitterIn.Value as ParticleEmitter).rndRotation;
                /// Perform step Exit
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
