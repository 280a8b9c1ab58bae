/*
 * Assigns a tag to a ParticleRenderer from tagIn. In casts ParticleRendererIn. With no renderer,
 * it writes errorMessage and fires Error. Otherwise it sets tag, places the same renderer in
 * ParticleRendererOut and fires the default output trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets tag (String) property of ParticleRenderer")]
    [Obsolete]
    [VisualLogicBlock("tag", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
    public class ParticleRenderertagSet : LogicBlock
    {
        public Variable ParticleRendererIn;
        [Parameter((int) VariableType.IN, typeof(string), Name = "tag")]
        public Variable tagIn;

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

            // A tagIn value that is not a string makes the cast throw; the tag is set on the
            // renderer's GameObject, and Unity rejects tags that are not defined in the project.
            _valuecast__.tag = (string) (object) tagIn.Value;

                // Passes the tagged renderer on to chained blocks.
                ParticleRendererOut.Value = _valuecast__;
                ActivateTrigger();
                return;
            }
        }
    }
}
