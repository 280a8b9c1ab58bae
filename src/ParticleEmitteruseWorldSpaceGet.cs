/*
 * Reads the useWorldSpace bool of the ParticleEmitter in ParticleEmitterIn into useworldspaceOut
 * and calls the parameterless ActivateTrigger. Without a live emitter, it writes errorMessage and
 * fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using Obvobex;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
    [VisualLogicBlock("useWorldSpace", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return useWorldSpace (Boolean) property of ParticleEmitter")]
    public class ParticleEmitteruseWorldSpaceGet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        public Variable useworldspaceOut;
        [Parameter(VariableType.StringBuilder, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // The Error name must stay in step with the string that In passes to ActivateTrigger
            // on failure.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            /// If ParticleEmitter is not null
            if ((ParticleEmitterIn.Value as ParticleEmitter) != null)
            {
                /// Return ParticleEmitter.useWorldSpace
                useworldspaceOut.Value = (ParticleEmitterIn.Value as ParticleEmitter).useWorldSpace;
                /// Perform step Exit
                ActivateTrigger();
            }
            else
            {
                // A null, destroyed or non-emitter input all reach here through the as-cast, and
                // useworldspaceOut is not written.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
