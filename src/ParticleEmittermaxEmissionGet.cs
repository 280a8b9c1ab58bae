/*
 * Returns the maxEmission float of the ParticleEmitter in ParticleEmitterIn through maxemissionOut
 * and then calls the parameterless ActivateTrigger. A missing, destroyed or wrongly typed input
 * fires Error with a message instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using Obvobex;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
    [VisualLogicBlock("maxEmission", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return maxEmission (Single) property of ParticleEmitter")]
    public class ParticleEmittermaxEmissionGet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        public Variable maxemissionOut;
        [Parameter(VariableType.StringBuilder, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // These are the two triggers registered for the block, and In activates one of them on
            // each call.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            /// If ParticleEmitter is not null
            if ((ParticleEmitterIn.Value as ParticleEmitter) != null)
            {
                /// Return ParticleEmitter.maxEmission
                maxemissionOut.Value = (ParticleEmitterIn.Value as ParticleEmitter).maxEmission;
                /// Perform step Exit
                ActivateTrigger();
            }
            else
            {
                // maxemissionOut is left untouched on this path, so it may still hold a value from
                // an earlier call.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
