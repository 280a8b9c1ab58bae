/*
 * Reads the particleSystem property of a ParticleRenderer into particlesystemOut. In casts
 * ParticleRendererIn and reports a null renderer through errorMessage and the Error trigger.
 * Otherwise it copies the property out and fires the default output trigger. The class has no
 * Obsolete attribute.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleSystem", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of ParticleRenderer")]
    public class ParticleRendererparticleSystemGet : LogicBlock
    {
        public Variable ParticleRendererIn;

        [Parameter((int) VariableType.OUT, typeof(ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;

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
            // Null here means no input, a value of another type, or a destroyed renderer.
            var _bool = _valuecast__ != null;
            if (_bool != _true_)
            {
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (_bool == _true_)
            {
                // The output is written before the trigger fires; on the Error path it is left as
                // it was.
                particlesystemOut.Value = _valuecast__.particleSystem;
                ActivateTrigger();
                return;
            }
        }
    }
}
