/*
 * Reads maxParticleSize, a float, from a ParticleSystemRenderer input and hands it to
 * maxparticlesizeOut. The In entry trigger casts the input and stops with an error message and the
 * Error trigger when there is no usable renderer. Otherwise it copies the property and activates
 * the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("maxParticleSize", "UnityEngine/ParticleSystemRenderer", ParentName = "ParticleSystemRenderer Get")]
    [VisualLogicBlockDescription("Return maxParticleSize (Single) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderermaxParticleSizeGet : LogicBlock
    {
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(float), Name = "maxParticleSize")]
        public Variable maxparticlesizeOut;
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            // Error is registered by name and fired with the same string in In, so both spellings
            // must stay in step.
            RegisterOutputTrigger("Error"); ;
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // Result class
            bool condition1 = (true);
            // An empty input, or a value of any other type, yields null here rather than an
            // exception.
            ParticleSystemRenderer instance = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            // Input params
            bool condition2 = (instance != null);
            if ((condition2 == false))
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if ((condition2 == (condition1)))
            {
                // ********************
                // Result
                maxparticlesizeOut.Value = instance.maxParticleSize;
                // ********************
                ActivateTrigger();
                // Success
            }
        }
    }
}
