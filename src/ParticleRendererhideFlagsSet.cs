/*
 * Writes a HideFlags value onto a ParticleRenderer from a logic graph. In casts
 * ParticleRendererIn. A null result sets errorMessage and fires Error. Otherwise In assigns the
 * cast hideFlagsIn value, places the same renderer in ParticleRendererOut and fires the default
 * output trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("hideFlags", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ParticleRenderer")]
    public class ParticleRendererhideFlagsSet : LogicBlock
    {
        public Variable ParticleRendererIn;
        [Parameter((int) VariableType.IN, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;

        /// <summary>
        /// Set only on success; after an error it keeps its previous value.
        /// </summary>
        public Variable ParticleRendererOut;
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
            var _bool = _valuecast__ != null;
            if (_bool != _true_)
            {
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (_bool == _true_)
            {

            // The (HideFlags) cast expects hideFlagsIn to hold a HideFlags value.
            _valuecast__.hideFlags = (HideFlags) hideFlagsIn.Value;

                // The output is the renderer just changed, so chained blocks act on the updated
                // instance.
                ParticleRendererOut.Value = _valuecast__;
                ActivateTrigger();
                return;
            }
        }
    }
}
