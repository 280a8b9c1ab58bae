/*
 * Exposes whether a particle system renderer is visible as a boolean output; the entry trigger
 * checks the input renderer, then either publishes the flag and continues or sets an error message
 * and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return isVisible (Boolean) property of ParticleSystemRenderer")]
    [VisualLogicBlock("isVisible", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    public class ParticleSystemRendererisVisibleGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "isVisible")]
        public Variable isvisibleOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers Exit and Error once at setup; In fires "Error" by name, so that name must
        /// match the one registered here.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool assert = true;
            var CastParticleSystemRendererIn = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
            // The comparison uses UnityEngine.Object's equality, so a destroyed renderer also
            // counts as null here.
            bool assertNotEqualToNull = CastParticleSystemRendererIn != null;
            if(!assertNotEqualToNull)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if(assertNotEqualToNull == assert)
            {
                // The flag is read each time the trigger runs, not cached between calls.
                isvisibleOut.Value = (CastParticleSystemRendererIn as Renderer).isVisible;
                ActivateTrigger();
            }
        }
    }
}
