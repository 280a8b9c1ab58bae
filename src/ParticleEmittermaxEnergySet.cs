/*
 * Writes the float in maxEnergyIn to maxEnergy on the ParticleEmitter from ParticleEmitterIn. It
 * then outputs the same emitter reference through ParticleEmitterOut and calls the parameterless
 * ActivateTrigger. When no live emitter arrives, it writes errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using Obvobex;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
    [VisualLogicBlock("maxEnergy", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set")]
    [VisualLogicBlockDescription("Sets maxEnergy (Single) property of ParticleEmitter")]
    public class ParticleEmittermaxEnergySet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        /// <summary>
        /// Read only after the emitter check passes, so this value is not touched when the emitter
        /// is missing. When it is read, it must box a float or the cast throws.
        /// </summary>
        public Variable maxEnergyIn;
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
                /// Set ParticleEmitter.maxEnergy to a specific value
                (ParticleEmitterIn.Value as ParticleEmitter).maxEnergy = (float)maxEnergyIn.Value;
                /// Return ParticleEmitter
                ParticleEmitterOut.Value = (ParticleEmitterIn.Value as ParticleEmitter);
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
