/*
 * Reads a particle system renderer's bounds for a visual logic graph: each run of the entry
 * trigger either stores the bounds in an output and continues, or writes an error message and
 * fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return bounds (Bounds) property of ParticleSystemRenderer")]
    [VisualLogicBlock("bounds", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Get")]
    public class ParticleSystemRendererboundsGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
        public Variable ParticleSystemRendererIn;
        public Variable boundsOut;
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
            bool assert = true;
            // The as cast turns both a missing input and a value of another type into null, so
            // either one takes the Error path.
            var CastParticleSystemRendererIn = ParticleSystemRendererIn.Value as UnityEngine.ParticleSystemRenderer;
            bool assertNotEqualToNull = CastParticleSystemRendererIn != null;
            if(!assertNotEqualToNull)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if(assertNotEqualToNull == assert)
            {
                // The bounds are written to the output before the trigger fires, so blocks
                // downstream read the fresh value.
                boundsOut.Value = (CastParticleSystemRendererIn as Renderer).bounds;
                ActivateTrigger();
            }
        }
    }
}
