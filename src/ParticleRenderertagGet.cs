/*
 * Returns the tag of a ParticleRenderer through tagOut. In casts ParticleRendererIn. A null cast
 * writes errorMessage and fires Error; otherwise the tag is read and stored, and the default
 * output trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return tag (String) property of ParticleRenderer")]
    [VisualLogicBlock("tag", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [Obsolete]
    public class ParticleRenderertagGet : LogicBlock
    {
        public Variable ParticleRendererIn;

        [Parameter((int) VariableType.OUT, typeof(string), Name = "tag")]
        public Variable tagOut;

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
            // Missing, wrong-typed and destroyed inputs all count as null here.
            var _bool = _valuecast__ != null;
            if (_bool != _true_)
            {
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Runs only after the Error branch has been skipped.
            if (_bool == _true_)
            {
                // A component's tag is the tag of its GameObject, so this reports the object's
                // tag.
                tagOut.Value = _valuecast__.tag;
                ActivateTrigger();
                return;
            }
        }
    }
}
