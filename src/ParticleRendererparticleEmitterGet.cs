/*
 * Reads the particleEmitter property of a ParticleRenderer into particleemitterOut. In casts
 * ParticleRendererIn. A null outcome writes errorMessage and fires Error; otherwise the emitter is
 * copied out and the default output trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of ParticleRenderer")]
    [VisualLogicBlock("particleEmitter", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [Obsolete]
    public class ParticleRendererparticleEmitterGet : LogicBlock
    {
        public Variable ParticleRendererIn;

        /// <summary>
        /// Stays unchanged after an Error.
        /// </summary>
        [Parameter((int) VariableType.OUT, typeof(ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;

        [Parameter((int) VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool _true_ = true;
            var _valuecast__ = ParticleRendererIn.Value as ParticleRenderer;
            // Uses Unity's null comparison, so destroyed renderers fail here too.
            var _bool = _valuecast__ != null;
            if (_bool != _true_)
            {
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (_bool == _true_)
            {
                // Set only on the success branch, before the trigger fires, so blocks run by the
                // trigger can read it.
                particleemitterOut.Value = _valuecast__.particleEmitter;
                ActivateTrigger();
                return;
            }
        }
    }
}
