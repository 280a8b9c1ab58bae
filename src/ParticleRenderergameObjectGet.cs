/*
 * Reads the gameObject of a ParticleRenderer for a logic graph. In casts ParticleRendererIn and
 * tests the result against null. It then takes exactly one of two branches: the Error branch with
 * a message, or the branch that writes gameobjectOut and fires the default output trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of ParticleRenderer")]
    [VisualLogicBlock("gameObject", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    public class ParticleRenderergameObjectGet : LogicBlock
    {
        public Variable ParticleRendererIn;

        [Parameter((int) VariableType.OUT, typeof(GameObject), Name = "gameObject")]
        public Variable gameobjectOut;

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
            // Uses Unity's overloaded null check, so a destroyed renderer is also treated as
            // missing.
            var _bool = _valuecast__ != null;
            if (_bool != _true_)
            {
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Reached only when the cast succeeded, because the branch above returns.
            if (_bool == _true_)
            {
                gameobjectOut.Value = _valuecast__.gameObject;
                ActivateTrigger();
                return;
            }
        }
    }
}
