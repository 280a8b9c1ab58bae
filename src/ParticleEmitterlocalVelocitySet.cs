/*
 * Assigns the Vector3 held in localVelocityIn to localVelocity on the ParticleEmitter from
 * ParticleEmitterIn. It then hands the same emitter on through ParticleEmitterOut and calls the
 * parameterless ActivateTrigger, letting a following block act on it. A missing emitter sends
 * control to Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using Obvobex;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
    [VisualLogicBlock("localVelocity", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set")]
    [VisualLogicBlockDescription("Sets localVelocity (Vector3) property of ParticleEmitter")]
    public class ParticleEmitterlocalVelocitySet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        /// <summary>
        /// Must box a Vector3; the unboxing cast throws on null or on any other type instead of
        /// reaching Error.
        /// </summary>
        public Variable localVelocityIn;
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
                /// Set ParticleEmitter.localVelocity to a specific value
                (ParticleEmitterIn.Value as ParticleEmitter).localVelocity = (Vector3)localVelocityIn.Value;
                /// Return ParticleEmitter
                ParticleEmitterOut.Value = (ParticleEmitterIn.Value as ParticleEmitter);
                /// Perform step Exit
                ActivateTrigger();
            }
            else
            {
                // The message is written first so the Error branch sees it.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
