/*
 * Reads the emitterVelocityScale float from the ParticleEmitter in ParticleEmitterIn and stores it
 * in emittervelocityscaleOut before calling the parameterless ActivateTrigger. Any input that is
 * not a live ParticleEmitter goes to Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
using Obvobex;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
    [VisualLogicBlock("emitterVelocityScale", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return emitterVelocityScale (Single) property of ParticleEmitter")]
    public class ParticleEmitteremitterVelocityScaleGet : LogicBlock
    {
        public Variable ParticleEmitterIn;
        /// <summary>
        /// Holds a boxed float after a successful In; it is not written on the error path.
        /// </summary>
        public Variable emittervelocityscaleOut;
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
                /// Return ParticleEmitter.emitterVelocityScale
                emittervelocityscaleOut.Value = (ParticleEmitterIn.Value as ParticleEmitter).emitterVelocityScale;
                /// Perform step Exit
                ActivateTrigger();
            }
            else
            {
                // The message is set before Error fires so blocks on that branch can read it. A
                // null, destroyed or wrongly typed input all land here.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
