/*
 * Sets rndRotation on the ParticleEmitter from ParticleEmitterIn to the bool in rndRotationIn. It
 * then outputs the same emitter reference through ParticleEmitterOut and calls the parameterless
 * ActivateTrigger. A missing or destroyed emitter leads to Error with nothing changed.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using Obvobex;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
    [VisualLogicBlock("rndRotation", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set")]
    [VisualLogicBlockDescription("Sets rndRotation (Boolean) property of ParticleEmitter")]
    public class ParticleEmitterrndRotationSet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        /// <summary>
        /// Must box a bool; the (bool) unboxing cast throws on null or on any other type, such as
        /// the string "true" or the int 1.
        /// </summary>
        public Variable rndRotationIn;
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
                /// Set ParticleEmitter.rndRotation to a specific value
                (ParticleEmitterIn.Value as ParticleEmitter).rndRotation = (bool)rndRotationIn.Value;
                /// Return ParticleEmitter
                ParticleEmitterOut.Value = (ParticleEmitterIn.Value as ParticleEmitter);
                /// Perform step Exit
                ActivateTrigger();
            }
            else
            {
                // Written before Error fires so that branch can show the reason.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
