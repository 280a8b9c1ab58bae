/*
 * Reads the hideFlags value of a ParticleRenderer into hideflagsOut. In casts ParticleRendererIn
 * to ParticleRenderer. It then either reports a null renderer through errorMessage and the Error
 * trigger, or copies the flags out and fires the default output trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ParticleRenderer")]
    [VisualLogicBlock("hideFlags", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    public class ParticleRendererhideFlagsGet : LogicBlock
    {
        public Variable ParticleRendererIn;

        [Parameter((int) VariableType.OUT, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;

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
            // Null covers a missing value, a value of another type (through the as cast) and a
            // destroyed object.
            var _bool = _valuecast__ != null;
            if (_bool != _true_)
            {
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (_bool == _true_)
            {
                // The flags may combine several HideFlags bits; they are passed on as one value.
                hideflagsOut.Value = _valuecast__.hideFlags;
                ActivateTrigger();
                return;
            }
        }
    }
}
