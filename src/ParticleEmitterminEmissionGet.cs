/*
 * Reads minEmission, a float, from the ParticleEmitter in ParticleEmitterIn into minemissionOut
 * and calls the parameterless ActivateTrigger. When the input is not a live emitter, it reports
 * through errorMessage and Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using Obvobex;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
    [VisualLogicBlock("minEmission", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return minEmission (Single) property of ParticleEmitter")]
    public class ParticleEmitterminEmissionGet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        /// <summary>
        /// Receives a boxed float only on success; the error path does not clear it.
        /// </summary>
        public Variable minemissionOut;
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
                /// Return ParticleEmitter.minEmission
                minemissionOut.Value = (ParticleEmitterIn.Value as ParticleEmitter).minEmission;
                /// Perform step Exit
                ActivateTrigger();
            }
            else
            {
                // Set before Error fires so blocks on that branch can read the reason.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
