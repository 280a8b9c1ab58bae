/*
 * Turns light probe use on or off for a particle system renderer from a visual logic graph. With a
 * renderer present the entry trigger assigns the flag, passes the renderer on for chaining and
 * continues; with none it sets an error message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets useLightProbes (Boolean) property of ParticleSystemRenderer")]
    [VisualLogicBlock("useLightProbes", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
    public class ParticleSystemRendereruseLightProbesSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        /// <summary>
        /// Must carry a boxed bool; the unboxing cast in In throws on null or on any other type.
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name = "useLightProbes")]
        public Variable useLightProbesIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // In fires "Error" by name, so it must match the name registered here.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool assert = true;
            var CastParticleSystemRendererIn = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
            bool assertNotEqualToNull = CastParticleSystemRendererIn != null;
            if(!assertNotEqualToNull)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if(assertNotEqualToNull == assert)
            {
                (CastParticleSystemRendererIn as Renderer).useLightProbes = (bool)useLightProbesIn.Value;
                // Set after the assignment so chained blocks see the updated renderer.
                ParticleSystemRendererOut.Value = CastParticleSystemRendererIn;
                ActivateTrigger();
            }
        }
    }
}
