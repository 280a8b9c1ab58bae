/*
 * Fetches the maxEnergy float from the ParticleEmitter in ParticleEmitterIn into maxenergyOut and
 * continues through the parameterless ActivateTrigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using Obvobex;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
    [VisualLogicBlock("maxEnergy", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return maxEnergy (Single) property of ParticleEmitter")]
    public class ParticleEmittermaxEnergyGet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        public Variable maxenergyOut;
        [Parameter(VariableType.StringBuilder, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // The trigger names registered here must match the Error string used in In.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            /// If ParticleEmitter is not null
            if ((ParticleEmitterIn.Value as ParticleEmitter) != null)
            {
                /// Return ParticleEmitter.maxEnergy
                maxenergyOut.Value = (ParticleEmitterIn.Value as ParticleEmitter).maxEnergy;
                /// Perform step Exit
                ActivateTrigger();
            }
            else
            {
                // The as-cast gives null for a null value, a destroyed emitter or a non-emitter
                // object, so all three report the same message and fire Error. In each case
                // maxenergyOut is left unchanged.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
