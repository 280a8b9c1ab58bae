/*
 * Returns the name of a ParticleRenderer through nameOut. In casts ParticleRendererIn. When the
 * cast yields null, it writes errorMessage and fires Error; otherwise it reads name, stores it and
 * fires the default output trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription("Return name (String) property of ParticleRenderer")]
    [VisualLogicBlock("name", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    public class ParticleRenderernameGet : LogicBlock
    {
        public Variable ParticleRendererIn;

        [Parameter((int) VariableType.OUT, typeof(string), Name = "name")]
        public Variable nameOut;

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
            // False for a missing input, a value that is not a ParticleRenderer, or a destroyed
            // object.
            var _bool = _valuecast__ != null;
            if (_bool != _true_)
            {
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (_bool == _true_)
            {
                // A component's name is that of the GameObject it is attached to, so the output is
                // that object's name.
                nameOut.Value = _valuecast__.name;
                ActivateTrigger();
                return;
            }
        }
    }
}
