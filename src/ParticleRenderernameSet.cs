/*
 * Sets the name of a ParticleRenderer from nameIn. In casts ParticleRendererIn. With no renderer,
 * it writes errorMessage and fires Error. Otherwise it assigns the name, returns the same renderer
 * in ParticleRendererOut and fires the default output trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription("Sets name (String) property of ParticleRenderer")]
    [VisualLogicBlock("name", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
    public class ParticleRenderernameSet : LogicBlock
    {
        public Variable ParticleRendererIn;
        [Parameter((int) VariableType.IN, typeof(string), Name = "name")]
        public Variable nameIn;

        /// <summary>
        /// Receives the renderer only on success.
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

            // A value that is not a string makes the cast throw; setting a component's name
            // renames its GameObject as well.
            _valuecast__.name = (string) (object) nameIn.Value;

                // The updated renderer is passed on for chained blocks.
                ParticleRendererOut.Value = _valuecast__;
                ActivateTrigger();
                return;
            }
        }
    }
}
