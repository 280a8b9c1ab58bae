/*
 * Assigns the bool in useWorldSpaceIn to useWorldSpace on the ParticleEmitter from
 * ParticleEmitterIn. It then outputs that same emitter reference through ParticleEmitterOut and
 * calls the parameterless ActivateTrigger. A missing emitter fires Error instead and changes
 * nothing.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using Obvobex;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
    [VisualLogicBlock("useWorldSpace", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Set")]
    [VisualLogicBlockDescription("Sets useWorldSpace (Boolean) property of ParticleEmitter")]
    public class ParticleEmitteruseWorldSpaceSet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        /// <summary>
        /// Read only once the emitter check has passed. It must then box a bool, since the (bool)
        /// unboxing cast throws on null or on any other type.
        /// </summary>
        public Variable useWorldSpaceIn;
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
                /// Set ParticleEmitter.useWorldSpace to a specific value
                (ParticleEmitterIn.Value as ParticleEmitter).useWorldSpace = (bool)useWorldSpaceIn.Value;
                /// Return ParticleEmitter
                ParticleEmitterOut.Value = (ParticleEmitterIn.Value as ParticleEmitter);
                /// Perform step Exit
                ActivateTrigger();
            }
            else
            {
                // The message is written before Error fires so that branch can read it.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
