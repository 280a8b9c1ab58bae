/*
 * Reads whether a particle system renderer uses light probes as a boolean output. Each entry call
 * checks the renderer input and either publishes the flag and continues or writes an error message
 * and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return useLightProbes (Boolean) property of ParticleSystemRenderer")]
    [VisualLogicBlock("useLightProbes", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    public class ParticleSystemRendereruseLightProbesGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "useLightProbes")]
        public Variable uselightprobesOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // assert is fixed at true; the else-if compares the null check with it, so that branch
            // runs whenever the first one does not.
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
                // Read through the Renderer base type; the output keeps its last value on the
                // Error path.
                uselightprobesOut.Value = (CastParticleSystemRendererIn as Renderer).useLightProbes;
                ActivateTrigger();
            }
        }
    }
}
