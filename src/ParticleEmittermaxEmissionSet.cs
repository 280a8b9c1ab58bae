/*
 * Sets maxEmission on the ParticleEmitter in ParticleEmitterIn from the float in maxEmissionIn. It
 * then outputs that same emitter through ParticleEmitterOut and calls the parameterless
 * ActivateTrigger. The value is passed through as given, with no range check here.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using Obvobex;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
    [VisualLogicBlock("maxEmission", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set")]
    [VisualLogicBlockDescription("Sets maxEmission (Single) property of ParticleEmitter")]
    public class ParticleEmittermaxEmissionSet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        /// <summary>
        /// Needs a boxed float exactly, since (float) on an object unboxes; an int or a double
        /// throws InvalidCastException.
        /// </summary>
        public Variable maxEmissionIn;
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
                /// Set ParticleEmitter.maxEmission to a specific value
                (ParticleEmitterIn.Value as ParticleEmitter).maxEmission = (float)maxEmissionIn.Value;
                /// Return ParticleEmitter
                ParticleEmitterOut.Value = (ParticleEmitterIn.Value as ParticleEmitter);
                /// Perform step Exit
                ActivateTrigger();
            }
            else
            {
                // Nothing on the emitter or in ParticleEmitterOut changes before this branch, so
                // Error leaves state as it was apart from errorMessage.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
